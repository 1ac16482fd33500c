using System;
using Android.Runtime;

namespace Com.Solretec.Core
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core']/class[@name='Mockable']"
    [global::Android.Runtime.Annotation("com.solretec.core.Mockable")]
    public class MockableAttribute : global::System.Attribute
    {
        /// <summary>
        /// Marker for com.solretec.core.Mockable; it carries no values.
        /// </summary>
        public MockableAttribute()
            : base()
        {
        }
    }
}
