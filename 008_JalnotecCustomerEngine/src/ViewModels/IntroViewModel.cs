/*
 * Drives the intro slider. It tracks which slide is showing, reports each slide change as a screen
 * view, and offers commands that open the main page at the login or registration address. Setting
 * PageIndex raises notifications for PageIndex and CurrentScreenName, and the OnPropertyChanged
 * override turns only the PageIndex notification into a tracking call.
 */
using Jalnotec.Customer.Core.Mvvm;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Core;
using Plugin.Connectivity.Abstractions;
using Righthand.MessageBus;

namespace Jalnotec.Customer.Engine.ViewModels
{
    public class IntroViewModel : PageViewModel
    {
        private readonly INavigationService navigationService;
        private readonly IDispatcher dispatcher;
        private readonly IAddressManager addressManager;
        private readonly ITrackingService trackingService;
        private readonly IConnectivity connectivity;

        /// <summary>
        /// Starts at 0, which maps to "App Homescreen".
        /// </summary>
        private int _PageIndex;
        public int PageIndex
        {
            get => _PageIndex;
            set
            {
                // Setting the same index again raises no notifications, so the same slide is not
                // tracked twice.
                if(_PageIndex == value)
                    return;

                _PageIndex = value;
                OnPropertyChanged(nameof(PageIndex));
                // CurrentScreenName is derived from PageIndex, so bindings to it must be told to
                // refresh too.
                OnPropertyChanged(nameof(CurrentScreenName));
            }
        }

        public RelayCommand LoginCommand { get; }
        public RelayCommand RegisterCommand { get; }
        public RelayCommand GuestLoginCommand { get; }

        public IntroViewModel(
            INavigationService navigationService, 
            IDispatcher dispatcher,
            IAddressManager addressManager,
            ITrackingService trackingService,
            IConnectivity connectivity
        )
        {
            this.navigationService = navigationService;
            this.dispatcher = dispatcher;
            this.addressManager = addressManager;
            this.trackingService = trackingService;
            this.connectivity = connectivity;

            LoginCommand = new RelayCommand(Login);
            RegisterCommand = new RelayCommand(Register);
            GuestLoginCommand = new RelayCommand(GuestLogin);
        }


        public void Login()
        {
            // The relative path is turned into an address by the address manager. The main page is
            // then opened with it, and the click is tracked afterwards under the slide that was
            // showing.
            var navigationData = new NavigationData(addressManager.CreateAddress("/login"));
           
            navigationService.Navigate(NavigationPage.Main, new MainViewModel.Args(navigationData));
            trackingService.IntroButtonClicked("Login", CurrentScreenName);
        }

        public void Register()
        {
            var navigationData = new NavigationData(addressManager.CreateAddress("/login/registration"));
            navigationService.Navigate(NavigationPage.Main, new MainViewModel.Args(navigationData));

            trackingService.IntroButtonClicked("Register", CurrentScreenName);
        }

        public void GuestLogin()
        {
            
        }

        /// <summary>
        /// This page reports that back navigation is not available.
        /// </summary>
        public override bool CanGoBack => false;

        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {            
            // Only PageIndex changes trigger OpenScreen. Tracking runs before the base
            // notification, with the new index already stored.
            if(name == nameof(PageIndex))
                trackingService.OpenScreen(CurrentScreenName);

            base.OnPropertyChanged(name);
        }

        /// <summary>
        /// Indexes 0 to 3 map to named screens. Any other value, such as 4 or -1, falls back to
        /// "App Homescreen".
        /// </summary>
        string CurrentScreenName =>
            PageIndex switch
            { 
                0 => "App Homescreen",
                1 => "App Slider Page 1",
                2 => "App Slider Page 2",
                3 => "App Slider Page 3",
                _ => "App Homescreen"
            };
    }
}
