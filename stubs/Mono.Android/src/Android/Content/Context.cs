// Stand-in for Android.Content.Context (android.content.Context).
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public partial class Context : Java.Lang.Object {

		public Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
