// Stand-in for Android.Content.ContextWrapper (android.content.ContextWrapper).
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw=true)]
	public partial class ContextWrapper : Context {

		public ContextWrapper ()
		{
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
