/*
 * Adds spacing around RecyclerView items through item offsets. In horizontal mode every side of
 * every item gets the same space. Otherwise each item gets space below it, and only the first item
 * also gets space above.
 */
using Android.Graphics;
using Android.Provider;
using Android.Views;
using AndroidX.RecyclerView.Widget;

namespace Jalnotec.Customer.Droid.Views.MyJalnotec
{
	public class ItemDividerDecorator : RecyclerView.ItemDecoration
	{
		private readonly int space;
		private readonly bool isHorizontalLayout;

		public ItemDividerDecorator(int space)
		{
			this.space = space;
		}

		public ItemDividerDecorator(int space, bool isHorizontalLayout)
		{
			this.space = space;
			this.isHorizontalLayout = isHorizontalLayout;
		}

		public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
		{
			base.GetItemOffsets(outRect, view, parent, state);
			if (isHorizontalLayout)
			{
				outRect.Bottom = outRect.Right = outRect.Left = outRect.Top = space;
			}
			else
			{
				outRect.Top = 0;
				outRect.Bottom = space;
				// With space 12, item 0 gets top 12 and bottom 12, while item 1 gets top 0 and
				// bottom 12, so each gap between items is 12, not 24.
				if (parent.GetChildAdapterPosition(view) == 0)
				{
					outRect.Top = space;
				}
			}
		}
	}
}
