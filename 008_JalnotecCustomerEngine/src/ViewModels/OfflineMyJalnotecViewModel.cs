using System;
using System.Collections.Immutable;
using System.Threading;
using System.Threading.Tasks;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.ViewModels;
using Jalnotec.Customer.Engine.Models.Rest;
using Jalnotec.Customer.Engine.Services.Abstract;

namespace Jalnotec.Customer.Engine.ViewModels
{
    /// <summary>
    /// Holds the personalized offers loaded through the offline manager, plus a refreshing flag for
    /// the view. Each RefreshAsync cancels the token of any earlier refresh, starts a new load with
    /// its own token, and replaces the offer list only when the load succeeds. A failure or
    /// cancellation leaves the previous list in place. The offline manager resolves each offer's
    /// image file name.
    /// </summary>
    public class OfflineMyJalnotecViewModel : ViewModel
    {
        private readonly IOfflineManager offlineManager;
        private ImmutableArray<PersonalizedOffer> personalizedOffers;
        private bool isRefreshing;
        private CancellationTokenSource ctsRefresh;

        public ImmutableArray<PersonalizedOffer> PersonalizedOffers
        {
            get => personalizedOffers;
            private set
            {
                // ImmutableArray equality compares the underlying array reference, so a new array
                // with the same offers still raises a change.
                if (personalizedOffers == value) return;
                personalizedOffers = value;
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

        public OfflineMyJalnotecViewModel(IOfflineManager offlineManager)
        {
            this.offlineManager = offlineManager;
            // Starts empty rather than default, so binding code can enumerate a zero-length array
            // before the first refresh.
            PersonalizedOffers = ImmutableArray<PersonalizedOffer>.Empty;
        }

        public string GetImageFileName(PersonalizedOffer personalizedOffer)
        {
            return offlineManager.GetPersonalizedOfferImageFullFileName(personalizedOffer);
        }

        public async Task RefreshAsync()
        {
            // Signals an earlier refresh still in progress to stop before the new token source
            // replaces it.
            ctsRefresh?.Cancel();
            ctsRefresh = new CancellationTokenSource();
            IsRefreshing = true;
            try
            {
                PersonalizedOffers = await offlineManager.GetPersonalizedOffersAsync(ctsRefresh.Token);
            }
            catch (OperationCanceledException)
            {
                // This is expected, we can ignore this exception.
            }
            catch (Exception)
            {
            }
            finally
            {
                // Cleared whether the load succeeded, failed or was cancelled.
                IsRefreshing = false;
            }
        }
    }
}
