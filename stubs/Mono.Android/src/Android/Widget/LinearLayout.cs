// Stand-in for Android.Widget.LinearLayout (android.widget.LinearLayout): lays its children out one after the
// other along its orientation; children with a layout_weight share the length left over.
using System;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw=true)]
	public partial class LinearLayout : Android.Views.ViewGroup {

		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayout (Context context) : this (context, null)
		{
		}

		public LinearLayout (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
			Orientation = attrs.Get ("android:orientation") == "vertical" ? Vertical : Horizontal;
		}

		public LinearLayout (Context context, IAttributeSet? attrs, int defStyleAttr) : this (context, attrs)
		{
		}

		/// <summary>
		/// The style arguments are ignored in this stub, unlike Android, which applies that style's
		/// attributes to the layout.
		/// </summary>
		public LinearLayout (Context context, IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : this (context, attrs)
		{
		}

		protected LinearLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int Orientation { get; set; }

		public override ViewGroup.LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new LayoutParams (Context, attrs);

		internal override int ContentSize (bool horizontal, int available) =>
			horizontal == (Orientation == Horizontal) ? children.Sum (c => c.MeasureSize (horizontal, available)) : base.ContentSize (horizontal, available);

		/// <summary>
		/// Margins, padding, gravity and android:weightSum are not read here, unlike Android's
		/// LinearLayout; leftover length is split by weight over the weights' sum, so 90 left with
		/// weights 1 and 2 gives 30 and 60.
		/// </summary>
		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			bool horizontal = Orientation == Horizontal;
			int length = horizontal ? right - left : bottom - top, across = horizontal ? bottom - top : right - left;
			var laidOut = children.ToList ();
			var sizes = laidOut.Select (c => c.MeasureSize (horizontal, length)).ToArray ();
			var weights = laidOut.Select (c => (c.LayoutParameters as LayoutParams)?.Weight ?? 0).ToArray ();
			float total = weights.Sum ();
			int rest = Math.Max (0, length - sizes.Sum ()), position = 0;
			for (int i = 0; i < laidOut.Count; i++) {
				int size = sizes [i] + (total > 0 ? (int) (rest * weights [i] / total) : 0);
				int cross = laidOut [i].MeasureSize (!horizontal, across);
				if (horizontal)
					laidOut [i].Layout (position, 0, position + size, cross);
				else
					laidOut [i].Layout (0, position, cross, position + size);
				position += size;
			}
		}

		[Register ("android/widget/LinearLayout$LayoutParams", DoNotGenerateAcw=true)]
		public new partial class LayoutParams : ViewGroup.MarginLayoutParams {

			internal LayoutParams (Context context, IAttributeSet attrs) : base (context, attrs)
			{
				Weight = float.Parse (attrs.Get ("android:layout_weight") ?? "0", CultureInfo.InvariantCulture);
			}

			public float Weight { get; set; }
		}
	}
}
