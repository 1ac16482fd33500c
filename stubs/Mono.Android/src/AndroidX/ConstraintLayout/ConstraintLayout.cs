// Stand-in for AndroidX.ConstraintLayout.Widget.ConstraintLayout: its constraints are not read, children are
// placed as in a frame.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace AndroidX.ConstraintLayout.Widget {

	[Register ("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw=true)]
	public partial class ConstraintLayout : Android.Views.ViewGroup {

		public ConstraintLayout (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}
	}
}
