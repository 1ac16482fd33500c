// Stand-in for Android.Views.ViewGroup (android.view.ViewGroup) and its layout params: keeps its children;
// its layout pass places each child at its own origin with its measured size (a frame), a subclass may place
// them otherwise. A child added to a group already laid out is laid out at once.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	[Register ("android/view/ViewGroup", DoNotGenerateAcw=true)]
	public partial class ViewGroup : View {

		internal readonly List<View> children = new ();

		public ViewGroup (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		protected ViewGroup (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public int ChildCount => children.Count;

		public View? GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public void AddView (View child)
		{
			children.Add (child);
			if (IsLaidOut)
				Layout (Left, Top, Right, Bottom);
		}

		public void RemoveView (View view) => children.Remove (view);

		public void RemoveAllViews () => children.Clear ();

		/// <summary>
		/// Gives MarginLayoutParams, where Android's ViewGroup gives plain LayoutParams.
		/// </summary>
		public virtual LayoutParams GenerateLayoutParams (IAttributeSet attrs) => new MarginLayoutParams (Context, attrs);

		internal override View? FindView (int id) => base.FindView (id) ?? children.Select (c => c.FindView (id)).FirstOrDefault (v => v != null);

		internal override int ContentSize (bool horizontal, int available) =>
			children.Select (c => c.MeasureSize (horizontal, available)).DefaultIfEmpty ().Max ();

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			foreach (var child in children.ToList ())
				child.Layout (0, 0, child.MeasureSize (true, right - left), child.MeasureSize (false, bottom - top));
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw=true)]
		public partial class LayoutParams : Java.Lang.Object {

			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			internal LayoutParams (Context context, IAttributeSet attrs)
				: this (Size (context, attrs.Get ("android:layout_width")), Size (context, attrs.Get ("android:layout_height")))
			{
			}

			public int Width { get; set; }

			public int Height { get; set; }

			/// <summary>
			/// A missing size gives wrap_content here; Android throws for a missing layout_width or
			/// layout_height.
			/// </summary>
			static int Size (Context context, string? value) => value switch {
				null or "wrap_content" => WrapContent,
				"match_parent" or "fill_parent" => MatchParent,
				_ => (int) context.Resources.ParseDimension (value),
			};
		}

		[Register ("android/view/ViewGroup$MarginLayoutParams", DoNotGenerateAcw=true)]
		public partial class MarginLayoutParams : LayoutParams {

			public MarginLayoutParams (int width, int height) : base (width, height)
			{
			}

			/// <summary>
			/// Reads no android:layout_margin attributes, unlike Android; margins stay 0 until set.
			/// </summary>
			internal MarginLayoutParams (Context context, IAttributeSet attrs) : base (context, attrs)
			{
			}

			public int BottomMargin { get; set; }
		}
	}
}
