// Stand-in for Android.Content.Intent (android.content.Intent).
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public partial class Intent : Java.Lang.Object {

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
