// Stand-in for Android.Widget.LinearLayout (android.widget.LinearLayout).
using System;
using Android.Runtime;

namespace Android.Widget {

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw=true)]
	public partial class LinearLayout : Android.Views.ViewGroup {

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
