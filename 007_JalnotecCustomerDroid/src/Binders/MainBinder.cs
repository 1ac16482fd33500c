/*
 * Drives the main screen: a WebView hosting the site, a bottom bar that selects sections, a
 * barcode scanner overlay, native offline views, file upload, printing, and location and
 * notification permission prompts. The constructor configures the WebView and exposes the view
 * model's bridge to page scripts. OnResume adds bindings and subscribes to view model and footer
 * events, and OnPause removes them, so those events are handled only between resume and pause.
 * View model changes switch the two FrameLayouts between web content, scanner and offline views.
 * The file chooser and the scanner share one cancellation source for camera permission, so a newer
 * request supersedes a pending one.
 */
using System;
using System.Collections.Immutable;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Print;
using Android.Provider;
using Android.Runtime;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.App;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using Autofac;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.Binders;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Droid.Binders.Core;
using Jalnotec.Customer.Droid.Core;
using Jalnotec.Customer.Droid.Dialogs;
using Jalnotec.Customer.Droid.Services.Implementation;
using Jalnotec.Customer.Droid.Views;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.ViewModels;
using Java.IO;
using Java.Lang;

namespace Jalnotec.Customer.Droid.Binders {
    public class MainBinder : ViewModelBinder<MainViewModel> {
        /// <summary>
        /// This request code is routed back through OnActivityResult to complete the WebView's
        /// pending file chooser.
        /// </summary>
        public const int FileChooserRequestCode = 1;

        private static readonly ILogger logger = new ClassLogger("MainBinder");

        private readonly IPermissionManager permissionManager;
        private WebView webView;
        private JalnotecWebViewClient webViewClient;
        private readonly JalnotecWebChromeClient chromeClient;
        private BottomBarView footer;
        private FrameLayout host;
        private FrameLayout native_host;
        private DownloadReceiver downloadReceiver;

        /// <summary>
        /// This context is used for requesting the system print dialog.
        /// </summary>
        private readonly Context originalContext;
        private MainActivity context;
        private readonly AndroidX.AppCompat.App.ActionBar actionBar;
        private readonly ProgressBar progress;
        private readonly global::System.Threading.Tasks.TaskScheduler uiTaskScheduler;
        private bool hasLanguageChanged;
        /// <summary>
        /// Pending WebView upload callback; it is set when a chooser starts, and OnActivityResult
        /// answers, disposes and clears it.
        /// </summary>
        private IValueCallback filePathCallback;
        private CancellationTokenSource activityStopped;
        private string absoluteCameraImagePath;
        private MLScanView mlScanView;
        /// <summary>
        /// Content URI handed to the camera as its output target; it is used as the result when the
        /// chooser returns no data.
        /// </summary>
        private Android.Net.Uri cameraImageUri;
        /// <summary>
        /// Shared by StartFileChooser and StartScanning; each new request cancels the previous one,
        /// and Dispose cancels whatever is still pending.
        /// </summary>
        private CancellationTokenSource cameraPermissionRequest;
        /// <summary>
        /// Last print job; a new print is refused while this one reports started.
        /// </summary>
        private PrintJob printJob;

        public MainBinder(MainActivity context, Context originalContext, MainViewModel viewModel, Android.Views.ViewGroup group, AndroidX.AppCompat.App.ActionBar actionBar, bool hasLanguageChanged) : base(viewModel, group) {
            this.context = context;
            this.originalContext = originalContext;
            this.actionBar = actionBar;
            this.hasLanguageChanged = hasLanguageChanged;
            // Captures the current synchronization context, so the constructor must run on a
            // thread that has one, normally the UI thread; barcode results are later posted
            // through it.
            uiTaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();
            permissionManager = IoCRegistrar.Resolve<IPermissionManager>();

            host = group.FindViewById<FrameLayout>(Resource.Id.host);
            native_host = group.FindViewById<FrameLayout>(Resource.Id.native_host);
            progress = group.FindViewById<ProgressBar>(Resource.Id.progress);

            chromeClient = new JalnotecWebChromeClient(context, permissionManager);
            chromeClient.DisplayFileChooser += ChromeClient_DisplayFileChooser;

            webView = group.FindViewById<WebView>(Resource.Id.webview);
            webView.Settings.JavaScriptEnabled = true;
            webView.Settings.DomStorageEnabled = true;
            webView.Settings.TextZoom = 100;
            webViewClient = new JalnotecWebViewClient(context);
            webView.SetWebChromeClient(chromeClient);
            webView.SetWebViewClient(webViewClient);
            // Exposes the view model's bridge object to page JavaScript as window.consumer, which
            // ViewModel_SendFeatureVersion also calls.
            webView.AddJavascriptInterface((Java.Lang.Object)viewModel.WebBridge, "consumer");

            // Third-party cookies are enabled only from API 21 on.
            if ((int)Build.VERSION.SdkInt >= 21) {
                var cookieManager = CookieManager.Instance;
                cookieManager.AcceptThirdPartyCookies(webView);
                cookieManager.SetAcceptThirdPartyCookies(webView, true);
            }

            footer = group.FindViewById<BottomBarView>(Resource.Id.bottomBar);

            // Lets the view model request camera access through this binder's permission manager.
            viewModel.CheckScannerPermissionsAsync = CheckScannerPermissionsAsync;
            context.SaveInstanceState += Context_SaveInstanceState;
            context.RestoreInstanceState += Context_RestoreInstanceState;

            // Geofencing starts off. It is turned on below only when the user approved tracking
            // and background location is already granted.
            ViewModel.SetGeofencing(false);
            // On the first launch the requested address is loaded, unless a push notification
            // started the app; that case is processed in OnResume.
            if (ViewModel.IsFirstTime && !ViewModel.IsStartFromPushNotification) {
                LoadFromRequestedAddress();
            }
            ViewModel.IsFirstTime = false;

            // If the activity is already resumed, the notification prompt runs now and the early
            // return skips the geofencing check. The location rationale then follows from
            // AskForPostNotificationsPermissionsAsync.
            if (context.Lifecycle.CurrentState == AndroidX.Lifecycle.Lifecycle.State.Resumed && ViewModel.NeedToAskForPushNotificationsPermissions) {
                ViewModel.NeedToAskForPushNotificationsPermissions = false;
                AskForPostNotificationsPermissionsAsync();
                return;
            }
            if (ViewModel.UserApprovedTracking && context.CheckSelfPermission(Android.Manifest.Permission.AccessBackgroundLocation) == Android.Content.PM.Permission.Granted) {
                ViewModel.SetGeofencing(true);
            }
        }

        [Conditional("STAGE")]
        private void UpdateInfo() {
        }

        private async Task AskForPostNotificationsPermissionsAsync() {
            // POST_NOTIFICATIONS is a runtime permission only from API 33 on; the result is
            // discarded, and the location rationale follows either way.
            if ((int)Build.VERSION.SdkInt >= 33) {
                _ = await permissionManager.IsPermissionGranted(Android.Manifest.Permission.PostNotifications, CancellationToken.None);
            }
            PresentLocationRationalAndAskForApproval();
        }

        private void ChromeClient_DisplayFileChooser(object sender, FileChooserEventArgs e) {
            StartFileChooser(e);
        }

        /// <summary>
        /// Empties the app's external Pictures folder, which holds camera captures; any exception
        /// here is swallowed.
        /// </summary>
        private void DeleteTempPhotos() {
            try {
                Java.IO.File tempDir = context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);
                Java.IO.File[] files = tempDir.ListFiles();
                foreach (var item in files) {
                    item.Delete();
                }
            } catch (System.Exception) {
            }
        }

        /// <summary>
        /// Builds a GET_CONTENT intent for any openable file, narrowed by the page's accepted MIME
        /// types. If a type starts with "image/" and camera permission is granted, a camera capture
        /// is offered alongside the pickers. For example, accept types {"image/png",
        /// "application/pdf"} set AcceptsImages to true. The result arrives in OnActivityResult.
        /// </summary>
        private async void StartFileChooser(FileChooserEventArgs e) {
            DeleteTempPhotos();

            filePathCallback = e.PathCallback;

            bool AcceptsImages = false;
            var fileUploadIntent = new Intent(Intent.ActionGetContent);
            fileUploadIntent.AddCategory(Intent.CategoryOpenable);
            fileUploadIntent.SetType("*/*");

            if (e.AcceptTypes.Length > 0) {
                AcceptsImages |= e.AcceptTypes.Any(a => a?.StartsWith("image/") ?? false);
                fileUploadIntent.PutExtra(Intent.ExtraMimeTypes, e.AcceptTypes.ToArray());
            }

            if (AcceptsImages) {
                cameraPermissionRequest?.Cancel();
                cameraPermissionRequest = new CancellationTokenSource();

                CancellationToken cancellationToken = cameraPermissionRequest.Token;
                var cameraPermissionGranted = await permissionManager.IsPermissionGranted(Android.Manifest.Permission.Camera, cancellationToken);

                // A newer chooser or scan request cancelled this one while permission was pending,
                // so no activity is started.
                if (cancellationToken.IsCancellationRequested) {
                    return;
                }

                if (cameraPermissionGranted) {
                    Intent captureIntent = new Intent(MediaStore.ActionImageCapture);
                    Java.IO.File tempDir = context.GetExternalFilesDir(Android.OS.Environment.DirectoryPictures);
                    // The temp file gives a unique name in the Pictures folder, and FileProvider
                    // turns it into a content URI that the camera app can write to.
                    Java.IO.File resultFile = Java.IO.File.CreateTempFile("camera_capture", ".jpg", tempDir);
                    absoluteCameraImagePath = resultFile.AbsolutePath;
                    cameraImageUri = AndroidX.Core.Content.FileProvider.GetUriForFile(context, "ch.jalnotec.fileprovider", resultFile);
                    captureIntent.PutExtra(MediaStore.ExtraOutput, cameraImageUri);

                    try {
                        // Only the path and the URI are kept, since the camera app writes the
                        // image to that target itself; a failed delete is ignored.
                        resultFile.Delete();
                    } catch {
                    }

                    Intent chooser = Intent.CreateChooser(fileUploadIntent, Strings.AcquirePhoto);
                    chooser.PutExtra(Intent.ExtraInitialIntents, new Intent[] { captureIntent });
                    // Initial intents put the camera next to the file pickers, and the result is
                    // wrapped once more in an untitled chooser.
                    context.StartActivityForResult(Intent.CreateChooser(chooser, (string)null), FileChooserRequestCode);

                } else {
                    context.StartActivityForResult(Intent.CreateChooser(fileUploadIntent, (string)null), FileChooserRequestCode);
                }
            } else {
                context.StartActivityForResult(Intent.CreateChooser(fileUploadIntent, (string)null), FileChooserRequestCode);
            }
        }

        public override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data) {
            // Results with another request code, or with no pending callback, only reach the base.
            if (requestCode == FileChooserRequestCode && filePathCallback != null) {
                try {
                    if (resultCode == Result.Ok) {
                        // A camera capture written to ExtraOutput returns no data URI, so the
                        // prepared camera URI is used instead. Cancelled or empty results report
                        // null, because the WebView expects every file chooser to be answered.
                        Android.Net.Uri result = data?.Data ?? cameraImageUri;
                        if (result != null) {
                            filePathCallback.OnReceiveValue(new Android.Net.Uri[] { result });
                        } else {
                            filePathCallback.OnReceiveValue(null);
                        }
                    } else {
                        filePathCallback.OnReceiveValue(null);
                    }
                } finally {
                    cameraImageUri = null;
                    filePathCallback.Dispose();
                    filePathCallback = null;
                }
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }

        private void Context_RestoreInstanceState(object sender, InstanceStateEventArgs e) {
            webView.RestoreState(e.State);
            ViewModel.RequiresOfflineSwitchAfterResume();
        }

        private void Context_SaveInstanceState(object sender, InstanceStateEventArgs e) {
            webView.SaveState(e.State);
        }

        private Task<bool> CheckScannerPermissionsAsync() {
            return permissionManager.IsPermissionGranted(Android.Manifest.Permission.Camera, CancellationToken.None);
        }

        private void ReloadAddress() {
            webView.LoadUrl(ViewModel.Address);
        }

        /// <summary>
        /// Nothing is loaded while no address is requested.
        /// </summary>
        private void LoadFromRequestedAddress() {
            var requestedAddress = ViewModel.RequestedAddress;
            if (requestedAddress != null) {
                webView.LoadUrl(requestedAddress.Url);
            }
        }

        public override void OnResume() {
            base.OnResume();

            // Starts the scanner when the view model is scanning but no scanner view exists; an
            // existing scanner view is only resumed.
            if (ViewModel.IsScanning && mlScanView is null) {
                StartScanning();
            } else if (mlScanView != null) {
                mlScanView.OnResume();
            }

            footer.Active = ViewModel.Section;

            // The base OnPause disposes these bindings, so they are created again on every resume.
            binders.Add(new WebViewBinder(webView, webViewClient, chromeClient, ViewModel, progress));
            binders.Add(CoreBinderBuilder.CreateLambdaCoreBinder<MainViewModel, MainSection?>(ViewModel, nameof(ViewModel.Section), false, ViewModel_MainSectionChanged));

            footer.BottomBarButtonClicked += Footer_BottomBarButtonClicked;

            downloadReceiver = new DownloadReceiver(context);
            // The receiver is created on each resume and is unregistered and disposed in OnPause.
            ContextCompat.RegisterReceiver(context, downloadReceiver, new IntentFilter(DownloadManager.ActionDownloadComplete), ContextCompat.ReceiverExported);

            // A language change reloads the current address once, unless the section is direct.
            if (hasLanguageChanged) {
                hasLanguageChanged = false;
                if (!ViewModel.IsSectionDirect) {
                    ReloadAddress();
                }
            }

            ViewModel.PropertyChanged += ViewModel_PropertyChanged;
            ViewModel.SendFeatureVersion += ViewModel_SendFeatureVersion;
            ViewModel.Print += ViewModel_Print;
            ViewModel.RateMeRequested += ViewModel_RateMeRequested;

            // A push-notification launch is processed here, and the global action is reset so that
            // the next resume does not replay it.
            if (ViewModel.IsStartFromPushNotification) {
                ViewModel.IsFirstTime = false;
                ViewModel.ProcessPushNotificationAction();
                Globals.ResetPushNotificationAction();
            }
        }

        /// <summary>
        /// Any exception from the rate-me flow is swallowed, and the service is disposed when the
        /// flow ends.
        /// </summary>
        private async void ViewModel_RateMeRequested(object sender, EventArgs e) {
            using(RateMeService rateMeService = new RateMeService(context)) {
                try {
                    await rateMeService.StartAsync();
                } catch (System.Exception) {
                }
            }
        }

        /// <summary>
        /// Runs after OnResume. A pending notification prompt comes first and is followed by the
        /// location rationale. Otherwise the rationale is shown if it was never asked. Otherwise
        /// geofencing is enabled when tracking is approved and background location is granted.
        /// </summary>
        public override async void OnResumed() {
            base.OnResumed();

            if (ViewModel.NeedToAskForPushNotificationsPermissions) {
                ViewModel.NeedToAskForPushNotificationsPermissions = false;
                if ((int)Build.VERSION.SdkInt >= 33) {
                    _ = await permissionManager.IsPermissionGranted(Android.Manifest.Permission.PostNotifications, CancellationToken.None);
                }
                PresentLocationRationalAndAskForApproval();
            } else if (!ViewModel.DidAskForLocation) {
                PresentLocationRationalAndAskForApproval();
            } else if (ViewModel.UserApprovedTracking && context.CheckSelfPermission(Android.Manifest.Permission.AccessBackgroundLocation) == Android.Content.PM.Permission.Granted) {
                ViewModel.SetGeofencing(true);
            }
        }

        internal void PresentLocationRationalAndAskForApproval() {
            // The tag lookup keeps a second rationale dialog from being shown over one already
            // present.
            if (!ViewModel.DidAskForLocation) {
                var f = context.SupportFragmentManager.FindFragmentByTag("location_rationale");
                if (f == null) {
                    LocationPermissionRationaleDialog dialog = new LocationPermissionRationaleDialog();
                    dialog.Show(context.SupportFragmentManager, "location_rationale");
                }
            }
        }

        internal void LocationPermissionRationaleResult(bool userAccepts) {
            // The question is marked as asked before the answer is read, so the rationale is not
            // shown again even when the user declines.
            ViewModel.DidAskForLocation = true;

            if (userAccepts) {
                ViewModel.UserApprovedTracking = userAccepts;
                AskForLocationPermissionsAsync();
            }
        }

        /// <summary>
        /// Background location is requested only after fine location is granted. Geofencing is
        /// enabled only if both are granted and is switched off otherwise.
        /// </summary>
        internal async Task AskForLocationPermissionsAsync() {
            var isGeofencingEnabled = false;
            var fineLocation = await permissionManager.IsPermissionGranted(Android.Manifest.Permission.AccessFineLocation, CancellationToken.None);
            if (fineLocation) {
                isGeofencingEnabled = await permissionManager.IsPermissionGranted(Android.Manifest.Permission.AccessBackgroundLocation, CancellationToken.None);
            }
            ViewModel.SetGeofencing(isGeofencingEnabled);
        }

        private void ViewModel_Print(object sender, EventArgs e) {
            // While the previous job reports started, a new print request is ignored.
            if (printJob?.IsStarted == true) {
                return;
            }

            try {
                Context context = originalContext ?? this.context;
                var manager = (PrintManager)context.GetSystemService(Context.PrintService);
                var name = webView.Title;
                PrintDocumentAdapter adapter;
                // The named adapter overload exists from API 21 on; older versions use the unnamed
                // one.
                if ((int)Build.VERSION.SdkInt >= 21) {
                    adapter = webView.CreatePrintDocumentAdapter(name);
                } else {
                    adapter = webView.CreatePrintDocumentAdapter();
                }

                try {
                    PrintAttributes.Builder builder = new PrintAttributes.Builder()
                        .SetMediaSize(PrintAttributes.MediaSize.IsoA4);

                    // Prints on ISO A4 paper. A job that is failed at once, or any exception,
                    // shows the same toast.
                    printJob = manager.Print(name, adapter, builder.Build());
                    if (printJob.IsFailed) {
                        Toast.MakeText(this.context, Resource.String.FailedToPrint, ToastLength.Long).Show();
                    }
                } finally {
                    // The managed adapter wrapper is disposed whether or not Print succeeded.
                    adapter.Dispose();
                }
            } catch {
                Toast.MakeText(this.context, Resource.String.FailedToPrint, ToastLength.Long).Show();
            }
        }

        private void ViewModel_SendFeatureVersion(object sender, FeatureVersionEventArgs e) {
            // Calls the page's window.consumer.setVersion with the version inserted as text; a
            // Version of 3 yields "window.consumer.setVersion(3)".
            webView.EvaluateJavascript(string.Format("window.consumer.setVersion({0})", e.Version), null);
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            switch (e.PropertyName) {
                case nameof(ViewModel.RequestedAddress):
                    LoadFromRequestedAddress();
                    break;

                case nameof(ViewModel.IsScanning):
                    // Leaving scan mode removes the scanner, shows the web page again and hides
                    // the action bar and its up button.
                    if (ViewModel.IsScanning) {
                        StartScanning();
                    } else {
                        ClearScanner();
                        webView.Visibility = Android.Views.ViewStates.Visible;
                        actionBar.Hide();
                        actionBar.SetHomeButtonEnabled(false);
                        actionBar.SetDisplayHomeAsUpEnabled(false);
                    }
                    break;
            }
        }

        /// <summary>
        /// If the wait is cancelled, this returns without showing the scanner; if permission is
        /// denied, the web page stays visible.
        /// </summary>
        private async void StartScanning() {
            cameraPermissionRequest?.Cancel();
            cameraPermissionRequest = new CancellationTokenSource();

            CancellationToken cancellationToken = cameraPermissionRequest.Token;
            var cameraPermissionGranted = await permissionManager.IsPermissionGranted(Android.Manifest.Permission.Camera, cancellationToken);

            if (cancellationToken.IsCancellationRequested) {
                return;
            }

            if (cameraPermissionGranted) {
                StartPicker();
                webView.Visibility = Android.Views.ViewStates.Gone;
                actionBar.Show();
                actionBar.SetHomeButtonEnabled(true);
                actionBar.SetDisplayHomeAsUpEnabled(true);
                actionBar.Title = Strings.ProductScanner;
            }
        }

        public void StartPicker() {
            // The scanner content goes into host, over the WebView that StartScanning hides next.
            mlScanView = new MLScanView(context);
            mlScanView.BarcodeAcquired += MlScanView_BarcodeAcquired;
            host.AddView(mlScanView.Content);
            mlScanView.Init();
        }

        private void MlScanView_BarcodeAcquired(object sender, MLScanView.Barcode e) {
            // CodeScanned runs on the scheduler captured in the constructor, whatever thread
            // raised the event.
            Task.Factory.StartNew(() => ViewModel.CodeScanned(e.Code), CancellationToken.None, TaskCreationOptions.None, uiTaskScheduler);
        }

        private void ClearScanner() {
            // Does nothing when no scanner exists.
            if (mlScanView != null) {
                mlScanView.BarcodeAcquired -= MlScanView_BarcodeAcquired;
                host.RemoveView(mlScanView.Content);
                mlScanView.Dispose();
                mlScanView = null;
            }
        }

        /// <summary>
        /// Undoes OnResume: the base disposes the bindings, then the event subscriptions and the
        /// download receiver made there are removed. The scanner is paused here, not cleared.
        /// </summary>
        public override void OnPause() {
            base.OnPause();

            ViewModel.PropertyChanged -= ViewModel_PropertyChanged;
            ViewModel.SendFeatureVersion -= ViewModel_SendFeatureVersion;
            ViewModel.Print -= ViewModel_Print;
            ViewModel.RateMeRequested -= ViewModel_RateMeRequested;

            footer.BottomBarButtonClicked -= Footer_BottomBarButtonClicked;
            context.UnregisterReceiver(downloadReceiver);
            downloadReceiver.Dispose();
            downloadReceiver = null;
            mlScanView?.OnPause();
        }

        private void Footer_BottomBarButtonClicked(object sender, BottomBarButtonClickedEventArgs e) {
            ViewModel.BottomBarRequestCommand.Execute(e.Section);
        }

        /// <summary>
        /// The lambda binder calls this whenever Section changes, and it keeps the footer highlight
        /// and the content area in step.
        /// </summary>
        public void ViewModel_MainSectionChanged(MainSection? section) {
            footer.Active = section;
            UpdateView();
        }

        /// <summary>
        /// Disposes and removes any previous native view first. Pluscard and Vouchers show a native
        /// offline view while disconnected; any other case shows the web host. For example,
        /// Vouchers with IsConnected false puts a MyJalnotecView in native_host, hides host and
        /// returns early.
        /// </summary>
        private void UpdateView() {
            for (int i = 0; i < native_host.ChildCount; i++) {
                var c = native_host.GetChildAt(i);
                c?.Dispose();
            }
            native_host.RemoveAllViews();

            if (ViewModel.Section != null) {
                switch (ViewModel.Section.Value) {
                case MainSection.Pluscard:
                    if (!ViewModel.IsConnected) {
                        var view = CreateOfflineView<OfflinePluscardSectionViewModel, global::Jalnotec.Customer.Droid.Views.Pluscard.PluscardSectionView>(new global::Jalnotec.Customer.Droid.Views.Pluscard.PluscardSectionView(context));
                        // The refresh is started without being awaited, and its result is not
                        // observed here.
                        _ = view.ViewModel.RefreshAsync();
                        return;
                    }
                    break;

                case MainSection.Vouchers:
                    if (!ViewModel.IsConnected) {
                        var view = CreateOfflineView<OfflineMyJalnotecViewModel, global::Jalnotec.Customer.Droid.Views.MyJalnotec.MyJalnotecView>(new global::Jalnotec.Customer.Droid.Views.MyJalnotec.MyJalnotecView(context));
                        _ = view.ViewModel.RefreshAsync();
                        return;
                    }
                    break;
                }
            }

            host.Visibility = Android.Views.ViewStates.Visible;
            native_host.Visibility = Android.Views.ViewStates.Gone;
        }

        /// <summary>
        /// Each offline view gets its view model from a new Autofac lifetime scope, which is passed
        /// to that view model through AssignScope.
        /// </summary>
        private TView CreateOfflineView<TViewModel, TView>(TView view)
            where TViewModel : global::Jalnotec.Customer.Core.ViewModels.ViewModel
            where TView : global::Android.Views.View, IViewModelBased<TViewModel> {
            host.Visibility = Android.Views.ViewStates.Gone;
            native_host.Visibility = Android.Views.ViewStates.Visible;
            var scope = IoCRegistrar.Container.BeginLifetimeScope();
            var viewModel = scope.Resolve<TViewModel>();
            viewModel.AssignScope(scope);
            view.AssignViewModel(viewModel);
            native_host.AddView(view);
            return view;
        }

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // Cancels any pending camera permission wait, so its continuation returns without
                // touching views.
                cameraPermissionRequest?.Cancel();
            }
            base.Dispose(disposing);
        }
    }
}
