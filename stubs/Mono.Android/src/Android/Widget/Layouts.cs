// Stand-in for the Android.Widget layouts that place their children as a frame does: FrameLayout,
// RelativeLayout (its rules are not read) and AbsoluteLayout.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Widget {

	[Register ("android/widget/FrameLayout", DoNotGenerateAcw=true)]
	public partial class FrameLayout : Android.Views.ViewGroup {

		public FrameLayout (Context context) : this (context, null)
		{
		}

		public FrameLayout (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw=true)]
	public partial class RelativeLayout : Android.Views.ViewGroup {

		public RelativeLayout (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		public RelativeLayout (Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : this (context, attrs)
		{
		}
	}

	[Register ("android/widget/AbsoluteLayout", DoNotGenerateAcw=true)]
	public partial class AbsoluteLayout : Android.Views.ViewGroup {

		public AbsoluteLayout (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}
	}
}
