// Stand-in for Android.Net.Uri (android.net.Uri).
using System;
using Android.Runtime;

namespace Android.Net {

	[Register ("android/net/Uri", DoNotGenerateAcw=true)]
	public partial class Uri : Java.Lang.Object {

		protected Uri (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
