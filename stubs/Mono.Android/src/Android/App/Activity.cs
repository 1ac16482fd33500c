// Stand-in for Android.App.Activity (android.app.Activity).
using System;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public partial class Activity : Android.Views.ContextThemeWrapper {

		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
