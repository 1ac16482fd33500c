// Stand-in for AndroidX.ViewPager.Widget: ViewPager (a view group of pages) and the PagerAdapter an app
// derives.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.ViewPager.Widget {

	/// <summary>
	/// Keeps the current page and one on each side instantiated through its adapter, destroys the pages that
	/// fall out of that range, and lays the pages out side by side at its own size with the current one in view.
	/// </summary>
	[Register ("androidx/viewpager/widget/ViewPager", DoNotGenerateAcw=true)]
	public partial class ViewPager : ViewGroup {

		readonly SortedDictionary<int, Java.Lang.Object> items = new ();
		PagerAdapter? adapter;
		int current;

		public ViewPager (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		public event EventHandler<PageSelectedEventArgs>? PageSelected;

		public PagerAdapter? Adapter {
			get => adapter;
			set {
				adapter = value;
				Populate ();
			}
		}

		public int CurrentItem {
			get => current;
			set {
				int item = Math.Clamp (value, 0, Math.Max (0, (adapter?.Count ?? 0) - 1));
				if (item == current)
					return;
				current = item;
				Populate ();
				PageSelected?.Invoke (this, new PageSelectedEventArgs (item));
			}
		}

		void Populate ()
		{
			foreach (var (position, item) in items.Where (i => Math.Abs (i.Key - current) > 1).ToList ()) {
				items.Remove (position);
				adapter!.DestroyItem (this, position, item);
			}
			for (int position = Math.Max (0, current - 1); adapter != null && position <= Math.Min (adapter.Count - 1, current + 1); position++)
				if (!items.ContainsKey (position))
					items [position] = adapter.InstantiateItem (this, position)!;
			if (IsLaidOut)
				Layout (Left, Top, Right, Bottom);
		}

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			int width = right - left;
			foreach (var (position, item) in items)
				foreach (var page in children.Where (c => adapter!.IsViewFromObject (c, item)).ToList ())
					page.Layout ((position - current) * width, 0, (position - current + 1) * width, bottom - top);
		}

		public partial class PageSelectedEventArgs (int position) : EventArgs {

			public int Position => position;
		}
	}

	[Register ("androidx/viewpager/widget/PagerAdapter", DoNotGenerateAcw=true)]
	public abstract partial class PagerAdapter : Java.Lang.Object {

		public abstract int Count { get; }

		public abstract bool IsViewFromObject (View view, Java.Lang.Object @object);

		public abstract Java.Lang.Object? InstantiateItem (ViewGroup container, int position);

		public abstract void DestroyItem (ViewGroup container, int position, Java.Lang.Object @object);
	}
}
