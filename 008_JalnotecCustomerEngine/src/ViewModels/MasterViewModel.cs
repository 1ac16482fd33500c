using System;
using System.Threading;
using System.Threading.Tasks;
using Jalnotec.Customer.Core.Mvvm;
using Jalnotec.Customer.Core.ViewModels;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Common.PushNotifications;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Core;
using Righthand.MessageBus;

namespace Jalnotec.Customer.Engine.ViewModels
{
    /// <summary>
    /// Root view model that decides at start-up which page fills Content, and swaps pages when the
    /// navigation service reports one. StartInit launches InitAsync and exposes its task as
    /// Initialized. InitAsync ensures the app cookie, subscribes to page navigation, reads the
    /// profile cookie and its login state, then shows the main page for an unexpired logged-in
    /// profile, or the intro page otherwise and on any caught error. Each switch creates the new
    /// page view model, initializes it with the navigation data, and only then disposes the old
    /// page's scope. Back navigation is delegated to the current page.
    /// </summary>
    public class MasterViewModel : ViewModel
    {
        public event EventHandler BackNavigation;
        private readonly INavigationService navigationService;
        private readonly ICookieStore cookieStore;
        private readonly ICookieManager cookieManager;
        private readonly ISettingsManager settingsManager;
        private readonly ICommunicator communicator;
        private readonly IDispatcher dispatcher;
        private readonly ITrackingService trackingService;
        private readonly IBugTracking bugTracking;
        private readonly IOneSignalService oneSignalService;
        private readonly IAddressManager addressManager;
        private PageViewModel content;
        private ProgressData? progressData;
        private Task initialized;

        public PageViewModel Content
        {
            get => content;
            set
            {
                // The Equals guard avoids redundant notifications. CanGoBack is raised too,
                // because its value comes from the page just assigned.
                if (Equals(content, value)) return;
                content = value;
                OnPropertyChanged(nameof(CanGoBack));
                OnPropertyChanged();
            }
        }

        public ProgressData? ProgressData
        {
            get => progressData;
            private set
            {
                if (Nullable.Equals(progressData, value)) return;
                progressData = value;
                OnPropertyChanged();
            }
        }

        public Task Initialized
        {
            get => initialized;
            private set
            {
                if (Equals(initialized, value)) return;
                initialized = value;
                OnPropertyChanged();
            }
        }

        public RelayCommand GoBackCommand { get; }

        public MasterViewModel(
            INavigationService navigationService,
            ICookieStore cookieStore,
            ICookieManager cookieManager,
            ISettingsManager settingsManager,
            ICommunicator communicator,
            IDispatcher dispatcher,
            ITrackingService trackingService,
            IBugTracking bugTracking,
            IOneSignalService oneSignalService,
            IAddressManager addressManager)
        {
            this.navigationService = navigationService;
            this.cookieStore = cookieStore;
            this.cookieManager = cookieManager;
            this.settingsManager = settingsManager;
            this.communicator = communicator;
            this.dispatcher = dispatcher;
            this.trackingService = trackingService;
            this.bugTracking = bugTracking;
            this.oneSignalService = oneSignalService;
            this.addressManager = addressManager;
            GoBackCommand = new RelayCommand(
                GoBack,
                () => CanGoBack);
        }

        public void StartInit()
        {
            // The task is kept rather than awaited, so callers can await Initialized to know
            // start-up has finished; failures inside InitAsync's try block are caught there.
            Initialized = InitAsync(CancellationToken.None);
        }

        private async Task InitAsync(CancellationToken ct)
        {
            try
            {
                // Runs before the profile cookie is read or any page is shown.
                await cookieStore.EnsureAppCookieAsync();

                // Navigations raised before this subscription are not seen here.
                navigationService.PageNavigated += NavigationService_PageNavigated;
                var profile = await cookieStore.GetProfileCookieAsync();
                // A null expiration counts as not expired. An expiration in the past makes
                // isExpired true, even if the cookie still reads as logged in.
                var isExpired = profile.Expiration != null && DateTimeOffset.Now > profile.Expiration;
                // The tuple gives the login flag, the external id and a third value that goes to
                // the push service below.
                var cookieState = cookieManager.GetActualLoggedInState(profile.Value);
                bugTracking.Trace("LoggedIn", cookieState.loggedIn);
                bugTracking.Trace("Profile expiration", profile.Expiration);
                // The cookie manager is updated from the cookie even when it has expired, before
                // the expiry decision below.
                cookieManager.BootUpdateState(cookieState.loggedIn, cookieState.externalId);
                // Both conditions are needed: an expired cookie that still reads as logged in goes
                // to the intro page.
                if (!isExpired && cookieState.loggedIn)
                {
                    oneSignalService.MarkUserAsLoggedIn(cookieState.Item3);
                    trackingService.SendLogin(cookieState.externalId);
                    MainViewModel.Args navigateArgs = null;
                    // A pending push action opens the main page at its URL only when it is a
                    // navigate action; any other action, or none, leaves navigateArgs null.
                    if (Globals.PushNotificationAction != null)
                    {
                        if (Globals.PushNotificationAction is PushNotificationNavigateAction navigateAction)
                        {
                            // The push URL goes through CreateAddress, so it gets the root and,
                            // for French, the "fr" segment.
                            navigateArgs = new MainViewModel.Args(new NavigationData(addressManager.CreateAddress(navigateAction.Url)));
                        }
                    }

                    SwitchContent(NavigationPage.Main, navigateArgs);
                    // Returns early, so the logged-out branch below runs only for expired or
                    // not-logged-in profiles.
                    return;
                }
                // Builds a status text for the push service. For example, an expired but logged-in
                // profile yields "expired" with an empty second part, leaving two spaces between
                // them.
                var expiredText = isExpired ? "expired" : "";
                var loggedOutText = cookieState.loggedIn ? "" : "not logged";
                oneSignalService.MarkUserAsLoggedOut($"At start:{expiredText} {loggedOutText} cookie domain:.shop.example cookie:{profile.Value}");
                SwitchContent(NavigationPage.Intro);
            }
            catch (Exception e)
            {
                // Any failure in the start-up steps is logged and then lands on the intro page.
                bugTracking.LogException(e);
                SwitchContent(NavigationPage.Intro);
            }

        }

        /// <summary>
        /// False when no page is set yet.
        /// </summary>
        public bool CanGoBack => Content?.CanGoBack ?? false;

        private void NavigationService_PageNavigated(object sender, PageNavigatedEventArgs e)
        {
            // Forwards the target page type and its data to SwitchContent.
            SwitchContent(e.To, e.Data);
        }

        private void SwitchContent(NavigationPage pageType, object args = null)
        {
            // The old page is kept so its scope can be disposed only after the new page is in
            // place and initialized.
            var old = Content;
            switch (pageType)
            {
                case NavigationPage.Intro:
                    trackingService.OpenScreen("App Homescreen");
                    Content = navigationService.CreateViewModel<IntroViewModel>();
                    break;
                case NavigationPage.Main:
                // Any page type other than Intro, including unknown values, shows the main page.
                default:
                    Content = navigationService.CreateViewModel<MainViewModel>();
                    break;
            }

            // Init receives null for the intro page at start-up and for any navigation that
            // carries no data.
            Content?.Init(args);

            // Disposed last, so the old page stays usable until the new content is set; on the
            // first switch old is null.
            old?.Scope.Dispose();
        }

        public void GoBack()
        {
            // Does nothing when no page is set.
            Content?.GoBack();
        }

        public virtual void OnBackNavigation(EventArgs e)
        {
            // Raises BackNavigation with this view model as sender; with no subscribers nothing
            // happens.
            BackNavigation?.Invoke(this, e);
        }
    }
}
