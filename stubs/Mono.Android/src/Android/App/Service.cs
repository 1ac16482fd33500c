// Stand-in for Android.App.Service (android.app.Service).
using System;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/Service", DoNotGenerateAcw=true)]
	public partial class Service : Android.Content.ContextWrapper {

		public Service ()
		{
		}

		protected Service (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
