/*
 * Adds spacing and horizontal dividers to the Pluscard list. Every item gets a top offset equal to
 * the divider height. OnDraw paints the divider drawable into the gap below loyalty card, redeemed
 * voucher and balance rows. Below an available voucher it paints one only at the source's last
 * voucher position, so the run of vouchers reads as one block.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using Java.Interop;
using Jalnotec.Customer.Engine.Services.Implementation;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public class PluscardSectionItemDivider : RecyclerView.ItemDecoration
	{
		private readonly Android.Graphics.Drawables.Drawable divider;
		private readonly PluscardSectionItemsSource source;
		private readonly float dividerHeight;

		public PluscardSectionItemDivider(Context context, PluscardSectionItemsSource source, Android.Graphics.Drawables.Drawable divider)
		{
			this.source = source;
			this.divider = divider;
			dividerHeight = context.Resources.GetDimension(Resource.Dimension.pluscardItemDividerHeight);
		}

		public override void GetItemOffsets(Rect outRect, View view, RecyclerView parent, RecyclerView.State state)
		{
			base.GetItemOffsets(outRect, view, parent, state);
			// Every row, the first included, is offset by the full dimension whether or not a
			// divider is drawn next to it.
			outRect.Top = (int)(dividerHeight );
		}



		public override void OnDraw(Canvas c, RecyclerView parent, RecyclerView.State state)
		{
			// Dividers span the list width inside its left and right padding.
			var left = parent.PaddingLeft;
			var right = parent.Width - parent.PaddingRight;
			c.Save();



			for (int i = 0; i < parent.ChildCount; i++)
			{
				var child = parent.GetChildAt(i);
				var layoutParams = child.LayoutParameters.JavaCast<RecyclerView.LayoutParams>();
				// Each visible child's adapter position selects its view type from the same source
				// the adapter uses, keeping the divider rules in step with the rows.
				var position = layoutParams.AbsoluteAdapterPosition;
				var type = source.GetItemViewType(position);
				bool drawDividerForChild;
				switch(type)
				{
					case PluscardSectionItemsSource.ViewType.LoyaltyCard:
					case PluscardSectionItemsSource.ViewType.RedeemedBonusVouchers:
						drawDividerForChild = true;
						break;
					case PluscardSectionItemsSource.ViewType.AvailableVoucher:
						drawDividerForChild = position == source.LastVoucherPosition;
						break;
					case PluscardSectionItemsSource.ViewType.PluscardBalance:
						drawDividerForChild = true;
						break;
					default:
						drawDividerForChild = false;
						break;
				}

				if (drawDividerForChild)
				{
					// Centres the drawable vertically in the gap below the child. For example, a
					// 16 px gap and a 2 px drawable put its top (16 - 2) / 2 = 7 px below the
					// child's bottom margin.
					var top = child.Bottom + layoutParams.BottomMargin + (int)(dividerHeight - divider.IntrinsicHeight)/2;
					var bottom = top + divider.IntrinsicHeight;

					divider.SetBounds(left, top, right, bottom);
					divider.Draw(c);
				}
			}
			c.Restore();
		}

	}
}
