// Stand-in for Android.Views.ViewGroup (android.view.ViewGroup).
using System;
using Android.Runtime;

namespace Android.Views {

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public partial class ViewGroup : View {

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
