// Stand-in for AndroidX.RecyclerView.Widget: RecyclerView shows every item of its adapter. After an adapter is
// set or notifies a change, its next layout pass (at once when it is laid out already) asks the adapter for
// each item's view holder (reusing a holder of the same type at the same position) and binds it, then stacks
// the items along the layout manager's orientation, spaced by the item decorations' offsets.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget {

	[Register ("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw=true)]
	public partial class RecyclerView : ViewGroup {

		readonly List<ViewHolder> holders = new ();
		readonly List<ItemDecoration> decorations = new ();
		readonly State state = new ();
		Adapter? adapter;
		LayoutManager? layoutManager;
		bool stale;

		public RecyclerView (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		public void SetLayoutManager (LayoutManager? layout) => layoutManager = layout;

		public void AddItemDecoration (ItemDecoration decor) => decorations.Add (decor);

		public void SetAdapter (Adapter? adapter)
		{
			if (this.adapter != null)
				this.adapter.recyclerView = null;
			this.adapter = adapter;
			holders.Clear ();
			if (adapter != null)
				adapter.recyclerView = this;
			Refresh ();
		}

		public int GetChildAdapterPosition (View child) => holders.FirstOrDefault (h => h.ItemView == child)?.AbsoluteAdapterPosition ?? -1;

		void Refresh ()
		{
			stale = true;
			if (IsLaidOut)
				Layout (Left, Top, Right, Bottom);
		}

		void Rebind ()
		{
			stale = false;
			int count = adapter?.ItemCount ?? 0;
			if (holders.Count > count)
				holders.RemoveRange (count, holders.Count - count);
			for (int position = 0; position < count; position++) {
				int type = adapter!.GetItemViewType (position);
				if (position == holders.Count || holders [position].ItemViewType != type) {
					var holder = adapter.OnCreateViewHolder (this, type);
					holder.ItemViewType = type;
					holder.ItemView.LayoutParameters = new LayoutParams (holder.ItemView.LayoutParameters);
					if (position == holders.Count)
						holders.Add (holder);
					else
						holders [position] = holder;
				}
				Bind (position);
			}
			RemoveAllViews ();
			foreach (var h in holders)
				children.Add (h.ItemView);
		}

		void Bind (int position)
		{
			var holder = holders [position];
			holder.AbsoluteAdapterPosition = ((LayoutParams) holder.ItemView.LayoutParameters!).AbsoluteAdapterPosition = position;
			adapter!.OnBindViewHolder (holder, position);
		}

		/// <summary>
		/// Any other layout manager, or none, stacks items vertically in this stub, whereas
		/// RecyclerView lays out nothing without a layout manager.
		/// </summary>
		bool Horizontal => (layoutManager as LinearLayoutManager)?.Orientation == LinearLayoutManager.Horizontal;

		internal override int ContentSize (bool horizontal, int available) =>
			horizontal == Horizontal ? children.Sum (c => c.MeasureSize (horizontal, available)) : base.ContentSize (horizontal, available);

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			if (stale)
				Rebind ();
			int position = 0, across = Horizontal ? bottom - top : right - left;
			foreach (var child in children.ToList ()) {
				var offsets = new Rect ();
				// Every decoration writes into the same rect here, so a later one overwrites what
				// an earlier one set, whereas RecyclerView clears the rect before each decoration
				// and sums their offsets.
				foreach (var decoration in decorations)
					decoration.GetItemOffsets (offsets, child, this, state);
				int size = child.MeasureSize (Horizontal, Horizontal ? right - left : bottom - top);
				if (Horizontal)
					child.Layout (position + offsets.Left, offsets.Top, position + offsets.Left + size, offsets.Top + child.MeasureSize (false, across));
				else
					child.Layout (offsets.Left, position + offsets.Top, offsets.Left + child.MeasureSize (true, across), position + offsets.Top + size);
				position += size + (Horizontal ? offsets.Left + offsets.Right : offsets.Top + offsets.Bottom);
			}
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$Adapter", DoNotGenerateAcw=true)]
		public abstract partial class Adapter : Java.Lang.Object {

			internal RecyclerView? recyclerView;

			public abstract int ItemCount { get; }

			public abstract ViewHolder OnCreateViewHolder (ViewGroup parent, int viewType);

			public abstract void OnBindViewHolder (ViewHolder holder, int position);

			public virtual int GetItemViewType (int position) => 0;

			public void NotifyDataSetChanged () => recyclerView?.Refresh ();

			public void NotifyItemChanged (int position)
			{
				// Rebinds the holder at once in this stub, whereas RecyclerView defers rebinding
				// to its next layout pass.
				if (recyclerView is { stale: false } r && position < r.holders.Count)
					r.Bind (position);
				else
					recyclerView?.Refresh ();
			}
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ViewHolder", DoNotGenerateAcw=true)]
		public abstract partial class ViewHolder : Java.Lang.Object {

			protected ViewHolder (View itemView)
			{
				ItemView = itemView;
			}

			protected ViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			public View ItemView { get; set; } = null!;

			public int AbsoluteAdapterPosition { get; internal set; } = -1;

			public int ItemViewType { get; internal set; }
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$ItemDecoration", DoNotGenerateAcw=true)]
		public abstract partial class ItemDecoration : Java.Lang.Object {

			public virtual void GetItemOffsets (Rect outRect, View view, RecyclerView parent, State state)
			{
			}

			/// <summary>
			/// Never called in this stub, whereas RecyclerView calls it on each draw.
			/// </summary>
			public virtual void OnDraw (Canvas c, RecyclerView parent, State state)
			{
			}
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutManager", DoNotGenerateAcw=true)]
		public abstract partial class LayoutManager : Java.Lang.Object {
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$LayoutParams", DoNotGenerateAcw=true)]
		public new partial class LayoutParams : MarginLayoutParams {

			internal LayoutParams (ViewGroup.LayoutParams? source)
				: base (source?.Width ?? ViewGroup.LayoutParams.MatchParent, source?.Height ?? ViewGroup.LayoutParams.WrapContent)
			{
			}

			public int AbsoluteAdapterPosition { get; internal set; } = -1;
		}

		[Register ("androidx/recyclerview/widget/RecyclerView$State", DoNotGenerateAcw=true)]
		public partial class State : Java.Lang.Object {
		}
	}

	[Register ("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw=true)]
	public partial class LinearLayoutManager : RecyclerView.LayoutManager {

		public const int Horizontal = 0;
		public const int Vertical = 1;

		public LinearLayoutManager (Context context)
		{
		}

		public int Orientation { get; set; } = Vertical;
	}
}
