/*
 * Renders the Pluscard section as one RecyclerView whose adapter exposes a Source model holding
 * the loyalty card, voucher amounts and lists, balance and recent deposits. The item divider
 * decoration receives the same Source. AssignViewModel stores an OfflinePluscardSectionViewModel,
 * subscribes to its PropertyChanged, fills all three parts of Source and refreshes once. After
 * that, a change to LoyaltyCard, BonusVouchers or PlusCardInfo rebuilds just that part of Source
 * and triggers a full adapter refresh, while other property names are ignored. Dispose disposes
 * the view model's Scope, so this view owns that scope's lifetime.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using System;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using Jalnotec.Customer.Core.ViewModels;
using Jalnotec.Customer.Engine.Models.Pluscard;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Services.Implementation;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Customer.Droid.Views.Pluscard
{
	public class PluscardSectionView : LinearLayout, IViewModelBased<OfflinePluscardSectionViewModel>
	{
		private readonly RecyclerView recyclerView;
		private readonly PluscardSectionRecyclerAdapter adapter;

		public OfflinePluscardSectionViewModel ViewModel { get; private set; }

		public PluscardSectionView(Context context) : this(context, null) { }
		public PluscardSectionView(Context context, IAttributeSet attrs) : this(context, attrs, 0) { }
		public PluscardSectionView(Context context, IAttributeSet attrs, int defStyleAttr) : this(context, attrs, defStyleAttr, 0) { }
		public PluscardSectionView(Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes)
		{
			var inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
			inflater?.Inflate(Resource.Layout.pluscard_section, this);

			recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
			var layoutManger = new LinearLayoutManager(context);
			recyclerView.SetLayoutManager(layoutManger);

			adapter = new PluscardSectionRecyclerAdapter(context);
			recyclerView.SetAdapter(adapter);

			var divider = Resources.GetDrawable(Resource.Drawable.item_divider, null);
			var itemDivider = new PluscardSectionItemDivider(context, adapter.Source, divider);

			recyclerView.AddItemDecoration(itemDivider);

			FindViewById<TextView>(Resource.Id.smallCards);
		}

		/// <summary>
		/// Used by the Android runtime to wrap an existing Java instance. It skips inflation, so
		/// recyclerView and adapter stay null on this path.
		/// </summary>
		protected PluscardSectionView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		public void AssignViewModel(OfflinePluscardSectionViewModel viewModel)
		{
			ViewModel = viewModel;
			ViewModel.PropertyChanged += ViewModel_PropertyChanged;
			UpdateLoyaltyCard();
			UpdatePluscardInfo();
			UpdateBonusVouchers();
			adapter.NotifyDataSetChanged();
		}

		private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				case nameof(ViewModel.LoyaltyCard):
					UpdateLoyaltyCard();
					adapter.NotifyDataSetChanged();
					break;
				case nameof(ViewModel.BonusVouchers):
					UpdateBonusVouchers();
					adapter.NotifyDataSetChanged();
					break;
				case nameof(ViewModel.PlusCardInfo):
					UpdatePluscardInfo();
					adapter.NotifyDataSetChanged();
					break;
			}
		}

		private void UpdateLoyaltyCard()
		{
			adapter.Source.LoyaltyCard = ViewModel.LoyaltyCard;
		}

		private void UpdateBonusVouchers()
		{
			adapter.Source.AvailableAmount = new PluscardItemStatusModel(Resources.GetString(Resource.String.PluscardScreen_Redeemables_Amount), ViewModel.BonusVouchers?.BonusTotal);
			// If BonusVouchers is null, the whole chain yields null and the list falls back to
			// empty. Otherwise each current voucher is wrapped in a SelectableViewModel.
			adapter.Source.Vouchers = ViewModel.BonusVouchers?.VouchersCurrent.Select(v => new SelectableViewModel<BonusVoucher>(v)).ToImmutableArray() ?? ImmutableArray<SelectableViewModel<BonusVoucher>>.Empty;
			// Only history entries whose Status equals exactly redeemed, compared
			// case-sensitively, are listed.
			adapter.Source.RedeemedVouchers = ViewModel.BonusVouchers?.VouchersHistory.Where(b => b.Status == "redeemed").ToImmutableArray() ?? ImmutableArray<BonusVoucher>.Empty;
		}

		private void UpdatePluscardInfo()
		{
			var info = ViewModel.PlusCardInfo;
			adapter.Source.PluscardInfoCurrentBalance = new PluscardItemStatusModel(Resources.GetString(Resource.String.PluscardScreen_Balance_Amount), info?.CurrentBalance);
			var deposits = ImmutableArray<DepositModel>.Empty;
			// Deposits are taken in order, and the chain stops at the first missing amount: with
			// amounts 20, none and 5, only the 20 is listed.
			if (info is not null)
			{
				if (info.LastPaymentAmount.HasValue)
				{
					deposits = deposits.Add(new DepositModel(ParseDepositDate(info.LastPaymentDate), info.LastPaymentAmount.Value));
					if (info.SecondLastPaymentAmount.HasValue)
					{
						deposits = deposits.Add(new DepositModel(ParseDepositDate(info.SecondLastPaymentDate), info.SecondLastPaymentAmount.Value));
						if (info.ThirdLastPaymentAmount.HasValue)
						{
							deposits = deposits.Add(new DepositModel(ParseDepositDate(info.ThirdLastPaymentDate), info.ThirdLastPaymentAmount.Value));
						}
					}
				}
			}
			adapter.Source.LastThreeDeposits = deposits;
		}

		private static DateTime? ParseDepositDate(string dateText)
		{
			// A null or differently formatted text yields a null date instead of throwing, and the
			// deposit is still added with that null date.
			return DateTime.TryParseExact(dateText, "dd.MM.yyyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : null;
		}

		/// <summary>
		/// ViewModel is unset until AssignViewModel runs, so disposing before that skips the
		/// view model cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && ViewModel is not null)
			{
				ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
				ViewModel.Scope.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
