// Stand-in for Android.Views.View (android.view.View).
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/View", DoNotGenerateAcw=true)]
	public partial class View : Java.Lang.Object {

		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
