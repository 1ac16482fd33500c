// Stand-in for Android.Runtime.ResourceDesignerAttribute: names an assembly's Resource class; the one marked
// IsApplication is the app's, whose ids the resources resolve.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Assembly)]
	public sealed class ResourceDesignerAttribute : Attribute {

		public ResourceDesignerAttribute (string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }

		public bool IsApplication { get; set; }
	}
}
