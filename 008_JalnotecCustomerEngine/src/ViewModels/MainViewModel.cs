/*
 * Drives the app's main page. It keeps the current browser address, the selected bottom-bar
 * section and the scanning state, and turns bottom-bar taps, bus messages, push-notification
 * actions and web bridge callbacks into navigation. Navigation works by dispatching a
 * BrowserNavigateMessage. This class also subscribes to that message and turns it into a new
 * RequestedAddress for the view to load. When Address is set, AddressChanged re-reads the profile
 * cookie and derives Section, the PDF flag and the language from the URL. Connectivity decides
 * which sections may open, with Pluscard and Vouchers as the offline ones.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Core.Mvvm;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Messages;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Core;
using Jalnotec.Customer.Engine.Tools;
using Plugin.Connectivity.Abstractions;
using Righthand.MessageBus;

namespace Jalnotec.Customer.Engine.ViewModels
{
    /// <summary>
    /// Page view model whose setters below raise OnPropertyChanged only when the value really
    /// changes.
    /// </summary>
    public class MainViewModel : PageViewModel
    {
        private static readonly ILogger logger = new ClassLogger(nameof(MainViewModel));

        private readonly IAddressManager addressManager;
        private readonly IDispatcher dispatcher;
        private readonly ICookieStore cookieStore;
        private readonly ICookieManager cookieManager;
        private readonly ITrackingService trackingService;
        private readonly IConnectivity connectivity;
        private readonly IBugTracking bugTracking;
        private readonly IOneSignalService oneSignalService;
        private readonly ISettingsManager settingsManager;

        /// <summary>
        /// Subscription tokens from the dispatcher, created in the constructor and each released in
        /// Dispose.
        /// </summary>
        private readonly Subscription browserNavigateSubscription;
        private readonly Subscription appNotInstalledSubscription;
        private readonly Subscription pushNotificationActionSubscription;

        private string address;
        /// <summary>
        /// URL the view is asked to load, set only through NavigateToUrl; Address is the value set
        /// from outside and analysed in AddressChanged.
        /// </summary>
        private NavigationData requestedAddress;
        private MainSection? section;
        /// <summary>
        /// True while the chosen section is Pluscard, Vouchers or Scan; AddressChanged then leaves
        /// the language alone.
        /// </summary>
        private bool isSectionDirect;

        private bool showingFile;
        private bool firstTime = true;
        private bool needToAskForPushNotificationsPermissions = true;
        private bool scanning;

        /// <summary>
        /// Section shown before StartScanning, restored by CodeScanned when a scan ends without a
        /// code.
        /// </summary>
        private MainSection? previousSection;

        /// <summary>
        /// Supplied by the view; both callers await its result directly, so it must be assigned
        /// before a scan can be requested.
        /// </summary>
        public Func<Task<bool>> CheckScannerPermissionsAsync;

        /// <summary>
        /// Shop URL saved when the user leaves the Shop section, so a later Shop tap can reopen it;
        /// only URLs under Globals.RootUrl are stored.
        /// </summary>
        private string lastShopAddress;
        /// <summary>
        /// Last section for which a browser navigation was dispatched; if it is already Shop, a
        /// Shop tap rebuilds the address instead of reopening the saved one.
        /// </summary>
        private MainSection? lastSectionBrowserAppearedOn;
        private bool isFirstPageLoaded;

        public RelayCommand<MainSection> BottomBarRequestCommand { get; }

        public string Address
        {
            get => address;
            set
            {
                // Ordinal comparison, so only a real change notifies and, through the
                // OnPropertyChanged override, starts AddressChanged.
                if (string.Equals(address, value, StringComparison.Ordinal)) return;
                address = value;
                OnPropertyChanged(nameof(Address));
            }
        }

        public NavigationData RequestedAddress
        {
            get => requestedAddress;
            private set
            {
                // Equal values by NavigationData's == raise nothing, which is why NavigateToUrl
                // raises the notification itself for forced reloads.
                if (requestedAddress == value) return;
                requestedAddress = value;
                OnPropertyChanged();
            }
        }

        public MainSection? Section
        {
            get => section;
            set
            {
                if (section == value) return;
                section = value;
                OnPropertyChanged(nameof(Section));
            }
        }

        public bool IsSectionDirect
        {
            get => isSectionDirect;
            private set
            {
                if (isSectionDirect == value) return;
                isSectionDirect = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Events through which the view model queries or drives the view; handlers of
        /// BrowserAddressRequest and CanNavigateBack fill in the passed args synchronously before
        /// the raiser reads them.
        /// </summary>
        public event EventHandler BackNavigation;
        public event EventHandler<BackNavigationEventArgs> CanNavigateBack;
        public event EventHandler<FeatureVersionEventArgs> SendFeatureVersion;
        public event EventHandler Print;
        public event EventHandler<MessageDialogEventArgs> MessageDialog;
        public event EventHandler FirstPageLoaded;
        public event EventHandler RateMeRequested;
        public event EventHandler<BrowserAddressEventArgs> BrowserAddressRequest;

        public IWebBridge WebBridge { get; }
        
        public bool IsConnected => connectivity.IsConnected;

        public bool IsShowingFile
        {
            get => showingFile;
            set
            {
                if (showingFile == value) return;
                showingFile = value;
                // IsHeaderVisible is computed from this flag, so its binding is refreshed too.
                OnPropertyChanged(nameof(IsHeaderVisible));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The header is shown while a file or the scanner is on screen.
        /// </summary>
        public bool IsHeaderVisible => IsShowingFile || IsScanning;

        public bool IsFirstTime
        {
            get => firstTime;
            set
            {
                if (firstTime == value) return;
                firstTime = value;
                OnPropertyChanged();
            }
        }

        private bool isUserCentricsLoaded;

        public bool IsUserCentricsLoaded
        {
            get => isUserCentricsLoaded;
            private set
            {
                if (isUserCentricsLoaded == value)
                    return;

                isUserCentricsLoaded = value;
                OnPropertyChanged();
            }
        }

        public bool NeedToAskForPushNotificationsPermissions
        {
            get => needToAskForPushNotificationsPermissions;
            set
            {
                if (needToAskForPushNotificationsPermissions == value) return;
                needToAskForPushNotificationsPermissions = value;
                OnPropertyChanged();
            }
        }

        public bool IsScanning
        {
            get => scanning;
            private set
            {
                if (scanning == value) return;
                scanning = value;
                OnPropertyChanged(nameof(IsHeaderVisible));
                // CanGoBack always returns true while scanning, so its binding must be refreshed
                // on every change of this flag.
                OnPropertyChanged(nameof(CanGoBack));
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// True while Globals holds a pending push notification action.
        /// </summary>
        public bool IsStartFromPushNotification => Globals.PushNotificationAction != null;

        public MainViewModel(
            IAddressManager addressManager,
            IDispatcher dispatcher,
            ICookieStore cookieStore,
            ICookieManager cookieManager,
            ITrackingService trackingService,
            IConnectivity connectivity,
            IBugTracking bugTracking,
            IWebBridge webBridge,
            IOneSignalService oneSignalService,
            ISettingsManager settingsManager)
        {
            this.addressManager = addressManager;
            this.dispatcher = dispatcher;
            this.cookieStore = cookieStore;
            this.cookieManager = cookieManager;
            this.trackingService = trackingService;
            this.connectivity = connectivity;
            // Unhooked in Dispose; every change is traced with the new connected state.
            this.connectivity.ConnectivityChanged += Connectivity_ConnectivityChanged;
            this.bugTracking = bugTracking;

            this.WebBridge = webBridge;

            BottomBarRequestCommand = new RelayCommand<MainSection>(BottomBarRequest);

            // The view model also receives the BrowserNavigateMessages it dispatches itself, which
            // is how section navigation reaches RequestedAddress.
            browserNavigateSubscription =
                this.dispatcher.Subscribe<BrowserNavigateMessage>(BrowserNavigateMessageReceived);
            appNotInstalledSubscription =
                this.dispatcher.Subscribe<AppNotInstalledMessage>(AppNotInstalledMessageReceived);
            pushNotificationActionSubscription =
                this.dispatcher.Subscribe<PushNotificationActionMessage>(PushNotificationActionMessageReceived);

            webBridge.ScanProduct += WebBridge_ScanProduct;
            webBridge.GetVersion += WebBridge_GetVersion;
            webBridge.Print += WebBridge_Print;
            webBridge.RateMeRequested += WebBridge_RateMeRequested;

            // Tracking consent arrives from the page only on Android, the UserCentrics load signal
            // only on iOS; Dispose unhooks the handler with the same check.
            if (Globals.Frontend == Frontend.Android)
            {
                webBridge.SetTrackingAllowed += WebBridge_IsTrackingAllowed;
            }
            else if (Globals.Frontend == Frontend.iOS)
            {
                webBridge.UserCentricsLoaded += WebBridge_UserCentricsLoaded;
            }

            bugTracking.Trace("Connectivity", connectivity.IsConnected);

            this.oneSignalService = oneSignalService;
            this.settingsManager = settingsManager;

            // Geofencing is switched off every time this view model is constructed.
            SetGeofencing(false);
        }

        private void WebBridge_RateMeRequested(object sender, EventArgs e)
        {
            RateMeRequested?.Invoke(this, e);
        }

        private void WebBridge_UserCentricsLoaded(object sender, EventArgs e)
        {
            IsUserCentricsLoaded = true;
        }

        public bool DidAskForLocation
        {
            // Kept in settings rather than a field; the setter saves and notifies only when the
            // stored value differs.
            get => settingsManager.GetBool("DidAskForLocation");
            set
            {
                if (DidAskForLocation == value)
                    return;

                settingsManager.SaveBool("DidAskForLocation", value);
                OnPropertyChanged();
            }
        }

        public bool UserApprovedTracking
        {
            // Backed by the setting key UserApprovedLocationTracking, not by the property's own
            // name.
            get => settingsManager.GetBool("UserApprovedLocationTracking");
            set
            {
                if (UserApprovedTracking == value)
                    return;

                settingsManager.SaveBool("UserApprovedLocationTracking", value);
                OnPropertyChanged();
            }
        }

        public bool IsFirstPageLoaded
        {
            get => isFirstPageLoaded;
            set
            {
                if (isFirstPageLoaded == value)
                    return;
                
                if (IsFirstPageLoaded != value)
                {
                    isFirstPageLoaded = value;
                    OnPropertyChanged();
                    // FirstPageLoaded is raised on every change of the flag, after the property
                    // notification.
                    OnFirstPageLoaded(EventArgs.Empty);
                }
            }
        }

        private void WebBridge_IsTrackingAllowed(object sender, IsTrackingAllowedEventArgs e)
        {
            // Android only: the page's consent decision goes straight to SetTracking.
            SetTracking(e.IsTrackingAllowed);
        }

        private void Connectivity_ConnectivityChanged(object sender, ConnectivityChangedEventArgs e)
        {
            bugTracking.Trace("Connectivity", connectivity.IsConnected);
        }
        
        private void OnFirstPageLoaded(EventArgs e)
        {
            FirstPageLoaded?.Invoke(this, e);
        }

        private void OnPrint(EventArgs e)
        {
            Print?.Invoke(this, e);
        }

        /// <summary>
        /// Connectivity at the end of the last NavigateToSection call that changed state; used to
        /// force a Section notification when the same section is picked again after connectivity
        /// changed.
        /// </summary>
        bool wasLastConnected;


        private void WebBridge_Print(object sender, EventArgs e)
        {
            OnPrint(EventArgs.Empty);
        }

        private void OnSendFeatureVersion(FeatureVersionEventArgs e)
        {
            SendFeatureVersion?.Invoke(this, e);
        }

        private void OnMessageDialog(MessageDialogEventArgs e)
        {
            MessageDialog?.Invoke(this, e);
        }

        private void OnBrowserAddressRequest(BrowserAddressEventArgs e)
        {
            BrowserAddressRequest?.Invoke(this, e);
        }

        private void WebBridge_GetVersion(object sender, EventArgs e)
        {
            // Answers the page's version query with FeatureVersion.App through SendFeatureVersion.
            OnSendFeatureVersion(new FeatureVersionEventArgs(FeatureVersion.App));
        }

        /// <summary>
        /// Scan requested by the page: the view's permission check runs first, and scanning starts
        /// only if it returns true.
        /// </summary>
        private async void WebBridge_ScanProduct(object sender, EventArgs e)
        {
            bugTracking.Event("RequestScan");
            if (await CheckScannerPermissionsAsync?.Invoke())
            {
                StartScanning();
            }
        }

        /// <summary>
        /// previousSection is saved before Section is overwritten with Scan, so a cancelled scan
        /// can return to it.
        /// </summary>
        private void StartScanning()
        {
            IsSectionDirect = true;
            previousSection = Section;
            Section = MainSection.Scan;
            IsScanning = true;
        }

        /// <summary>
        /// Does nothing offline. Otherwise it reads the profile cookie from the store and hands its
        /// value to the cookie manager. Runs at Init and on every address change.
        /// </summary>
        internal async Task CheckCookiesAsync()
        {
            if (!connectivity.IsConnected)
                return;
            
            var cookie = await cookieStore.GetProfileCookieAsync();
            cookieManager.ProcessProfileCookie(cookie.Value);
        }

        /// <summary>
        /// async void override, so the caller does not wait. base.Init runs after the cookie check,
        /// and after the first navigation has been started.
        /// </summary>
        public override async void Init(object args)
        {
            bugTracking.Event("Init main view");

            await CheckCookiesAsync();

            // A null args or one without NavigationData takes the default path; an args object of
            // any other type fails the cast.
            var navigationData = ((Args)args)?.NavigationData;
            if (navigationData != null)
            {
                // Online, the given URL overrides the Profile address; offline it is dropped and
                // Vouchers is shown.
                if (connectivity.IsConnected)
                {
                    NavigateToSection(MainSection.Profile, false, navigationData.Url);
                }
                else
                {
                    NavigateToSection(MainSection.Vouchers, false);
                }
            }
            else
            {
                logger.LogInfo().WithMessage($"Init is connected: {connectivity.IsConnected}").Commit();
                // Without navigation data the first section is Shop online, Vouchers offline.
                if (connectivity.IsConnected)
                {
                    NavigateToSection(MainSection.Shop, false);
                }
                else
                {
                    NavigateToSection(MainSection.Vouchers, false);
                }
            }
            base.Init(args);
        }

        /// <summary>
        /// Ends scanning. A non-null code selects Shop and dispatches a forced load of that code's
        /// product URL from the address manager.
        /// </summary>
        public void CodeScanned(string code)
        {
            bugTracking.Trace("CodeScanned", code);
            IsScanning = false;
            if (code != null)
            {
                Section = MainSection.Shop;
                dispatcher.Dispatch(new BrowserNavigateMessage(addressManager.GetProductUrl(code), true, this));
            }
            else
            {
                // A null code means the scan was cancelled: go back to the section shown before
                // scanning, or Pluscard if none was saved.
                Section = previousSection ?? MainSection.Pluscard;
            }
        }

        private void BrowserNavigateMessageReceived(object key, BrowserNavigateMessage message)
        {
            // Wraps the message URL so it can be compared with RequestedAddress.
            var url = new NavigationData(message.Url);
            NavigateToUrl(message.ForceReload, url);
        }

        /// <summary>
        /// Example: current A and a forced A means willChangeAddress is false and isForcingReload
        /// is true, so the notification is raised here because the setter skipped the equal value.
        /// An unforced A changes nothing. A new B is set and notified by the setter alone.
        /// </summary>
        private void NavigateToUrl(bool forceReload, NavigationData newData)
        {
            var isForcingReload = forceReload && newData == RequestedAddress;
            var willChangeAddress = RequestedAddress != newData;
            RequestedAddress = newData;

            if (!willChangeAddress && isForcingReload)
            {
                OnPropertyChanged(nameof(RequestedAddress));
            }
        }

        private void AppNotInstalledMessageReceived(object key, AppNotInstalledMessage message)
        {
            // Only a missing WhatsApp produces a dialog; other apps are ignored.
            if (message.Data.App == ExternalApp.Whatsapp)
            {
                OnMessageDialog(new MessageDialogEventArgs("WhatsApp", Strings.WhatsAppIsNotInstalled));
            }
        }

        private void PushNotificationActionMessageReceived(object key, PushNotificationActionMessage message)
        {
            ProcessPushNotificationAction(message.Action);
        }

        /// <summary>
        /// Replays the action stored in Globals through the overload below.
        /// </summary>
        public void ProcessPushNotificationAction()
        {
            ProcessPushNotificationAction(Globals.PushNotificationAction);
        }

        public void ProcessPushNotificationAction(Common.PushNotifications.PushNotificationAction action)
        {
            // Only navigate actions are handled; null and other action types do nothing. The URL
            // is turned into a full address, Shop is selected as a non-direct section and the load
            // is forced even if the address is unchanged.
            if (action is Common.PushNotifications.PushNotificationNavigateAction pushNotificationNavigateAction)
            {
                var url = new NavigationData(addressManager.CreateAddress(pushNotificationNavigateAction.Url));
                IsSectionDirect = false;
                Section = MainSection.Shop;
                NavigateToUrl(true, url);
            }
        }

        private void BottomBarRequest(MainSection section)
        {
            bugTracking.Trace("BottomBar", section.ToString());

            // Captured before CodeScanned clears IsScanning, so NavigateToSection still knows a
            // scan just ended.
            var wasScanning = IsScanning;
            if (IsScanning && section != MainSection.Scan)
            {
                // Tapping any section other than Scan while scanning cancels the scan first,
                // restoring previousSection.
                CodeScanned(null);
            }

            NavigateToSection(section, wasScanning);

            // Every tap is reported to tracking after navigation has been started.
            trackingService.BottomBarClicked(section);
        }

        /// <summary>
        /// Pluscard and Vouchers are the only sections that stay usable offline.
        /// </summary>
        private bool IsSectionOfflineSupported(MainSection section)
        {
            return section == MainSection.Pluscard || section == MainSection.Vouchers;
        }

        /// <summary>
        /// async void, so callers go on before a Scan permission check finishes. Online, each
        /// section dispatches its own browser load. Offline, only Pluscard and Vouchers can be
        /// selected.
        /// </summary>
        private async void NavigateToSection(MainSection section, bool wasScanning = false, string overrideUrl = null)
        {
            if (connectivity.IsConnected)
            {
                // Leaving Shop asks the view for its current URL and saves it; a URL outside
                // Globals.RootUrl leaves the earlier saved value in place.
                if (Section == MainSection.Shop && section != MainSection.Shop)
                {
                    var args = new BrowserAddressEventArgs();
                    OnBrowserAddressRequest(args);
                    if (args.Url?.StartsWith(Globals.RootUrl) == true)
                    {
                        lastShopAddress = args.Url;
                    }
                }

                // Direct for Pluscard and Vouchers and false otherwise; StartScanning sets it
                // again for Scan.
                IsSectionDirect = IsSectionOfflineSupported(section);

                switch (section)
                {
                    case MainSection.Scan:
                        // A Scan tap during a scan does nothing; otherwise the permission check
                        // must pass.
                        if (!IsScanning && await CheckScannerPermissionsAsync?.Invoke())
                        {
                            StartScanning();
                        }
                        break;
                
                    case MainSection.Shop:
                        // && binds tighter than ||, so the address is rebuilt from Address when
                        // Shop was the last browser section and no scan just ended, when nothing
                        // is saved, or when the saved URL is a login or registration page.
                        // Example: returning from Pluscard to a saved product page reopens it.
                        if (lastSectionBrowserAppearedOn == MainSection.Shop && !wasScanning
                                                                             || string.IsNullOrEmpty(lastShopAddress)
                                                                             || addressManager.IsLogin(lastShopAddress)
                                                                             || addressManager.IsRegistration(lastShopAddress))
                        {
                            dispatcher.Dispatch(
                                new BrowserNavigateMessage(addressManager.CreateAddress(Address, section), true, this));
                        }
                        else
                        {
                            var shopUrl = lastShopAddress;
                            if (!wasScanning)
                            {
                                // Cleared after use unless a scan just ended, so the next Shop tap
                                // rebuilds the address; after a scan the saved page stays
                                // available.
                                lastShopAddress = null;
                            }
                            dispatcher.Dispatch(
                                new BrowserNavigateMessage(shopUrl, true, this));
                        }
                        Section = section;
                        lastSectionBrowserAppearedOn = section;
                        break;
                    default:
                        if (IsSectionDirect == false || connectivity.IsConnected)
                        {
                            lastSectionBrowserAppearedOn = section;
                            var args = new BrowserAddressEventArgs();
                            OnBrowserAddressRequest(args);
                            // The view's current URL, or Address if the view gives none, is the
                            // base for the section address; overrideUrl, as Init passes for
                            // Profile, takes precedence.
                            var currentUrl = args.Url ?? Address;
                            var url = overrideUrl ?? addressManager.CreateAddress(currentUrl, section);
                            dispatcher.Dispatch(new BrowserNavigateMessage(url, true, this));
                        }

                        var wasSection = Section;
                        Section = section;

                        // Picking the section already shown after being offline raises Section
                        // again, because the setter would skip an unchanged value.
                        if (!wasLastConnected && wasSection == section)
                        {
                            OnPropertyChanged(nameof(Section));
                        }
                        break;
                }

                wasLastConnected = true;
            }
            else
            {
                // Offline, only sections that work without a network (Pluscard, Vouchers) are switched
                // to. Any other request is ignored and the current section stays.
                if (IsSectionOfflineSupported(section))
                {
                    IsSectionDirect = true;
                    var wasSection = Section;
                    Section = section;

                    // Mirror of the online case: the first offline pick of the section already
                    // shown re-notifies Section.
                    if (wasLastConnected && wasSection == section)
                    {
                        OnPropertyChanged(nameof(Section));
                    }

                    wasLastConnected = false;
                }
            }
        }

        /// <summary>
        /// After a resume while offline, a section that needs the network is replaced by Pluscard.
        /// Nothing happens when no section is set or Address is blank.
        /// </summary>
        public void RequiresOfflineSwitchAfterResume()
        {
            if (Section.HasValue && !string.IsNullOrWhiteSpace(Address))
            {
                var section = Section.Value;

                if (!connectivity.IsConnected && !IsSectionOfflineSupported(section))
                {
                    NavigateToSection(MainSection.Pluscard);
                }
            }
        }

        protected void OnBackNavigation(EventArgs e)
        {
            // Every back request is logged, but it is forwarded to the view only while online.
            bugTracking.Event("Back navigation request", ("IsLoggedIn", cookieManager.IsLoggedIn), ("Section", Section?.ToString()), ("Connected", connectivity.IsConnected));
            if (connectivity.IsConnected)
            {
                BackNavigation?.Invoke(this, e);
            }
        }
        
        protected void OnCanNavigateBack(BackNavigationEventArgs e)
        {
            CanNavigateBack?.Invoke(this, e);
        }

        public override void GoBack()
        {
            // While scanning, back cancels the scan instead of navigating the browser.
            if (IsScanning)
            {
                CodeScanned(null);
            }
            else
            {
                logger.LogInfo().WithCategory("Navigation").WithMessage("Navigating back requested").Commit();
                OnBackNavigation(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Each address change cancels the previous source and creates a new one.
        /// </summary>
        CancellationTokenSource addressChangedCts;

        /// <summary>
        /// Address changes start AddressChanged before observers get the notification. It is not
        /// awaited, so the rest of it runs on after its first await.
        /// </summary>
        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = null)
        {
            if (name == nameof(Address))
            {
                AddressChanged();
            }

            base.OnPropertyChanged(name);
        }

        /// <summary>
        /// Exceptions are logged and cancellation is swallowed, so a failure never reaches the
        /// Address setter.
        /// </summary>
        async Task AddressChanged()
        {
            try
            {
                addressChangedCts?.Cancel();
                addressChangedCts = new CancellationTokenSource();

                bugTracking.Trace("Address", Address);
                await CheckCookiesAsync();

                var languageAndSection = MainSectionDeterminator.AnalyzeUrl(Address);

                if (languageAndSection.HasValue)
                {
                    // A URL that yields a language and section drives Section and the file flag;
                    // any other URL only updates the file flag.
                    logger.LogInfo().WithCategory("Navigation").WithMessage($"Current address changed to {Address}: {languageAndSection.Value.language}/{languageAndSection.Value.section} when online {connectivity.IsConnected}").Commit();

                    if (!IsScanning)
                    {
                        // While scanning the section stays Scan and no file header is shown.
                        Section = languageAndSection.Value.section;
                        IsShowingFile = MainSectionDeterminator.IsPdf(Address);
                    }
                    else
                    {
                        IsShowingFile = false;
                    }

                    // The language is taken from the URL only online and only for non-direct
                    // sections; the trace is written only when SetLanguage returns true.
                    if (IsSectionDirect == false && connectivity.IsConnected)
                    {
                        if (Globals.SetLanguage(languageAndSection.Value.language))
                        {
                            bugTracking.Trace("Language", languageAndSection.Value.language.ToString());
                        }
                    }

                }
                else
                {
                    IsShowingFile = MainSectionDeterminator.IsPdf(Address);
                }
            }
            catch (OperationCanceledException)
            {
            }
            catch (Exception e)
            {
                bugTracking.LogException(e);
            }
        }

        /// <summary>
        /// While scanning, back is always possible because it cancels the scan. Otherwise the view
        /// answers through CanNavigateBack, and with no handler the default CanNavigate of the args
        /// is returned.
        /// </summary>
        public override bool CanGoBack
        {
            get
            {
                if (IsScanning)
                    return true;

                var data = new BackNavigationEventArgs();
                OnCanNavigateBack(data);
                return data.CanNavigate;
            }
        }

        /// <summary>
        /// Releases the three subscriptions and unhooks every handler added in the constructor,
        /// using the same platform check, before the base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            browserNavigateSubscription.Dispose();
            appNotInstalledSubscription.Dispose();
            pushNotificationActionSubscription.Dispose();
            connectivity.ConnectivityChanged -= Connectivity_ConnectivityChanged;
            WebBridge.ScanProduct -= WebBridge_ScanProduct;
            WebBridge.GetVersion -= WebBridge_GetVersion;
            WebBridge.Print -= WebBridge_Print;
            WebBridge.RateMeRequested -= WebBridge_RateMeRequested;

            if (Globals.Frontend == Frontend.Android)
            {
                WebBridge.SetTrackingAllowed -= WebBridge_IsTrackingAllowed;
            }
            else if(Globals.Frontend == Frontend.iOS)
            {
                WebBridge.UserCentricsLoaded -= WebBridge_UserCentricsLoaded;
            }
            base.Dispose(disposing);
        }

        public void SetTracking(bool isAllowed)
        {
            // A value equal to Globals.IsTrackingAllowed does nothing. A change updates the
            // tracking service, the push service and the saved setting, and sets the global flag
            // last.
            if (isAllowed != Globals.IsTrackingAllowed)
            {
                logger.LogInfo().WithCategory("Common").WithMessage($"Tracking allowed changed to {isAllowed}").Commit();

                trackingService.SetEnabled(isAllowed);
                oneSignalService.SetTracking(isAllowed);
                settingsManager.IsTrackingAllowed = isAllowed;
                Globals.IsTrackingAllowed = isAllowed;
            }
        }

        public void SetGeofencing(bool isAllowed)
        {
            // Passed straight to the push service, which also reports the state through
            // IsGeofencingEnabled.
            oneSignalService.ToggleGeofencing(isAllowed);
        }

        public bool IsGeofencingEnabled => oneSignalService.IsGeofencingEnabled;

        /// <summary>
        /// Argument for Init; a non-null NavigationData makes the first online navigation open
        /// Profile at its Url.
        /// </summary>
        public class Args
        {
            public NavigationData NavigationData { get; }

            public Args(NavigationData navigationData)
            {
                NavigationData = navigationData;
            }
        }
    }
}
