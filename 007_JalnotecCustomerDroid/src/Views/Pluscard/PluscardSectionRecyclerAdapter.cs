/*
 * Adapter for the Pluscard list, which takes its item count, view types and item data from a
 * PluscardSectionItemsSource it owns. OnCreateViewHolder maps each view type to a holder and a
 * layout. OnBindViewHolder dispatches on the holder's class and asks the source for the item at
 * that position, so a view type added to one method needs a matching case in the other. Taps on
 * available vouchers flip that voucher's selection and rebind only that row, which makes the
 * holder switch between text and barcode.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using AndroidX.RecyclerView.Widget;
using System;
using Jalnotec.Customer.Engine.Models.Pluscard;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Services.Implementation;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public class PluscardSectionRecyclerAdapter : RecyclerView.Adapter
	{
		private readonly Context context;

		/// <summary>
		/// Created once with the adapter and exposed so other code can fill it. Its ItemCount and
		/// GetItemViewType drive this adapter's count and view types.
		/// </summary>
		public PluscardSectionItemsSource Source { get; } = new PluscardSectionItemsSource();

		public PluscardSectionRecyclerAdapter(Context context)
		{
			this.context = context;
		}



		public override int GetItemViewType(int position)
		{
			return (int)Source.GetItemViewType(position);
		}

		public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
		{
			if (holder is LoyaltyCardViewHolder loyaltyCardViewHolder)
			{
				loyaltyCardViewHolder.Bind(Source.LoyaltyCard);
			}
			else if (holder is PluscardItemStatusViewHolder pluscardItemStatusViewHolder)
			{
				// Two view types share the status holder, so the type at this position decides
				// between the available amount and the balance. The balance is passed with
				// negation turned on.
				switch ((PluscardSectionItemsSource.ViewType)GetItemViewType(position))
				{
					case PluscardSectionItemsSource.ViewType.AvailableAmount:
						pluscardItemStatusViewHolder.Bind(Source.AvailableAmount);
						break;
					case PluscardSectionItemsSource.ViewType.PluscardBalance:
						pluscardItemStatusViewHolder.Bind(Source.PluscardInfoCurrentBalance, true);
						break;
				}
			}
			else if (holder is AvailableVoucherHolder availableVoucherHolder)
			{
				SelectableViewModel<BonusVoucher> voucher = Source.GetVoucher(position);
				availableVoucherHolder.Bind(voucher);
			}
			else if (holder is HeaderViewHolder headerViewHolder)
			{
				// Both header types use HeaderViewHolder, but only the last-deposits header has
				// its text set here.
				if(GetItemViewType(position) == (int)PluscardSectionItemsSource.ViewType.LastDepositsHeader)
				{
					headerViewHolder.Bind(Engine.Strings.LastDeposits);
				}
			}
			else if (holder is DepositHolder depositHolder)
			{
				DepositModel model = Source.GetDeposit(position);
				depositHolder.Bind(model);
			}
			else if (holder is RedeemedBonusVoucherHolder redeemedBonusVoucherHolder)
			{
				BonusVoucher voucher = Source.GetRedeemedVoucher(position);
				redeemedBonusVoucherHolder.Bind(voucher);
			}
		}

		public override int ItemCount
		{
			get
			{
				return Source.ItemCount;
			}
		}

		public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
		{
			switch ((PluscardSectionItemsSource.ViewType) viewType)
			{
				case PluscardSectionItemsSource.ViewType.LoyaltyCard:
					// The loyalty card row is a view built in code rather than an inflated layout.
					return new LoyaltyCardViewHolder(new LoyaltyCardView(context));
				case PluscardSectionItemsSource.ViewType.AvailableAmount:
				case PluscardSectionItemsSource.ViewType.PluscardBalance:
					return new PluscardItemStatusViewHolder(context, CreateView(parent, Resource.Layout.pluscardItemStatusView));
				case PluscardSectionItemsSource.ViewType.AvailableVoucher:
					var availableVoucherHolder = new AvailableVoucherHolder(CreateView(parent, Resource.Layout.availableVoucherItem));
					// Subscribed once when the holder is created. The holder is reused for other
					// positions, so the handler reads the position at click time instead of
					// capturing it.
					availableVoucherHolder.Click += AvailableVoucherHolder_Click;
					return availableVoucherHolder;
				case PluscardSectionItemsSource.ViewType.LastDepositsHeader:
					return new HeaderViewHolder(CreateView(parent, Resource.Layout.pluscard_header));
				case PluscardSectionItemsSource.ViewType.Deposit:
					return new DepositHolder(CreateView(parent, Resource.Layout.depositItem));
				case PluscardSectionItemsSource.ViewType.RedeemedBonusVouchersHeader:
					return new HeaderViewHolder(CreateView(parent, Resource.Layout.redeemedVoucherHeader));
				case PluscardSectionItemsSource.ViewType.RedeemedBonusVouchers:
					return new RedeemedBonusVoucherHolder(CreateView(parent, Resource.Layout.redeemedVoucherItem));

				default:
					// Any view type without a case here throws instead of producing a holder.
					throw new ArgumentOutOfRangeException(nameof(viewType));
			}
		}

		private void AvailableVoucherHolder_Click(object sender, EventArgs e)
		{
			var holder = (AvailableVoucherHolder)sender;
			var voucher = Source.GetVoucher(holder.AbsoluteAdapterPosition);
			// The selection flag lives in the source's view model, not in the holder, so it stays
			// with the voucher when holders are recycled.
			voucher.IsSelected = !voucher.IsSelected;
			// Makes RecyclerView rebind this row, where the new IsSelected value decides between
			// text and barcode.
			NotifyItemChanged(holder.AbsoluteAdapterPosition);
		}

		internal static View CreateView(ViewGroup parent, int layoutId)
		{
			// Inflates against parent so layout parameters resolve, but without attaching, because
			// RecyclerView attaches the view itself.
			return LayoutInflater.From(parent.Context).Inflate(layoutId, parent, false);
		}

	
	}
}
