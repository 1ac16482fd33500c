// Stand-in for Android.OS.Bundle (android.os.Bundle).
using System;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public partial class Bundle : Java.Lang.Object {

		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
