using System;
using System.Threading;
using System.Threading.Tasks;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.ViewModels;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Services.Abstract;

namespace Jalnotec.Customer.Engine.ViewModels
{
    /// <summary>
    /// Loads a loyalty card, bonus vouchers and card info through the offline manager, exposing
    /// each as a notifying property alongside a refreshing flag. RefreshAsync cancels any earlier
    /// refresh and starts all three loads at once on one token. It then awaits them in the order
    /// vouchers, card, info, assigning each result as it arrives. A cancellation or failure stops
    /// the remaining assignments but keeps those already made.
    /// </summary>
    public class OfflinePluscardSectionViewModel : ViewModel
    {
        private readonly IOfflineManager offlineManager;
        private LoyaltyCard loyaltyCard;
        private BonusVouchers bonusVouchers;
        private PlusCardInfo plusCardInfo;
        private bool isRefreshing;
        private CancellationTokenSource ctsRefresh;

        public LoyaltyCard LoyaltyCard
        {
            get => loyaltyCard;
            private set
            {
                // None of the model classes overrides Equals, so this compares references, and any
                // newly loaded object raises a change.
                if (Equals(loyaltyCard, value)) return;
                loyaltyCard = value;
                OnPropertyChanged();
            }
        }

        public BonusVouchers BonusVouchers
        {
            get => bonusVouchers;
            private set
            {
                if (Equals(bonusVouchers, value)) return;
                bonusVouchers = value;
                OnPropertyChanged();
            }
        }

        public PlusCardInfo PlusCardInfo
        {
            get => plusCardInfo;
            private set
            {
                if (Equals(plusCardInfo, value)) return;
                plusCardInfo = value;
                OnPropertyChanged();
            }
        }

        public bool IsRefreshing
        {
            get => isRefreshing;
            private set
            {
                if (isRefreshing == value) return;
                isRefreshing = value;
                OnPropertyChanged();
            }
        }

        public OfflinePluscardSectionViewModel(IOfflineManager offlineManager, ICookieStore cookieStore)
        {
            this.offlineManager = offlineManager;
        }

        public async Task RefreshAsync()
        {
            ctsRefresh?.Cancel();
            ctsRefresh = new CancellationTokenSource();
            IsRefreshing = true;
            try
            {
                var ct = ctsRefresh.Token;
                // All three tasks start before any await, so the loads run concurrently; the fixed
                // await order only sets the order of assignment.
                var loyaltyCardTask = offlineManager.GetLoyaltyCardsAsync(ct);
                var bonusVouchersTask = offlineManager.GetBonusVouchersAsync(ct);
                var plusCardInfoTask = offlineManager.GetPlusCardInfoAsync(ct);
                // The checks between awaits stop further assignments once this refresh is
                // cancelled. For example, a cancel after the vouchers arrive leaves LoyaltyCard
                // and PlusCardInfo at their old values.
                ct.ThrowIfCancellationRequested();
                // If a load throws, properties assigned before it keep their new values and later
                // ones keep the old. For example, a failing card load updates BonusVouchers only.
                BonusVouchers = await bonusVouchersTask;
                ct.ThrowIfCancellationRequested();
                LoyaltyCard = await loyaltyCardTask;
                ct.ThrowIfCancellationRequested();
                PlusCardInfo = await plusCardInfoTask;
                ct.ThrowIfCancellationRequested();
            }
            catch(OperationCanceledException)
            {
                // This is expected, we can ignore this exception.
            }
            catch(Exception)
            {
            }
            finally
            {
                // Cleared whether the loads succeeded, failed or were cancelled.
                IsRefreshing = false;
            }
        }
    }
}
