/*
 * Hosts the app's screen and lets the application's MasterViewModel decide which layout and binder
 * are shown, swapping them whenever its Content changes. OnCreate opens an Autofac lifetime scope
 * and resolves the cookie store and dispatcher from it. OnResume subscribes to dispatcher messages
 * for the progress dialog, permission requests and language changes, and OnPause disposes those
 * subscriptions. Permission requests run on the UI scheduler and may show a snackbar rationale
 * first. Each outcome goes back through the dispatcher as a PermissionRequestResultMessage.
 * OnDestroy disposes the binder and then the scope.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Autofac;
using Jalnotec.Customer.Droid;
using Jalnotec.Customer.Droid.Binders;
using Jalnotec.Customer.Droid.Binders.Core;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Droid.Core;
using Jalnotec.Customer.Droid.Dialogs;
using Jalnotec.Customer.Droid.Messages;
using Jalnotec.Customer.Droid.Services.Implementation;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Messages;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.ViewModels;
using AndroidX.AppCompat.App;
using Google.Android.Material.Snackbar;
using Righthand.MessageBus;
using Android.Runtime;
using Debug = Android.OS.Debug;

namespace Jalnotec.Customer
{
    [Activity(Theme = "@style/Theme.Default",
        Label = "@string/AppName",
        MainLauncher = IsLauncher,
        Icon = "@mipmap/jalnotec_app_icon",
        RoundIcon = "@mipmap/jalnotec_app_round_icon",
        ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait,
        ConfigurationChanges = Android.Content.PM.ConfigChanges.Orientation
            | Android.Content.PM.ConfigChanges.ScreenLayout| Android.Content.PM.ConfigChanges.ScreenSize)]
    public class MainActivity : AppCompatActivity, ILocationPermissionRationaleResult
    {
        private const bool IsLauncher = true;
        public const long TimeoutForContainerOpenMilliseconds = 2000L;
        /// <summary>
        /// Intent extra set on the restart intent by LanguageChangedMessageReceived and read by
        /// SwitchContent when it builds the main binder.
        /// </summary>
        private const string LanguageChangedKey = "LanguageChanged";

        private IViewModelBinder binder;
        private ICookieStore cookieStore;
        private ProgressDialog progressDialog;
        /// <summary>
        /// Captured in OnCreate, which runs on the UI thread, so that permission handling touches
        /// views on that thread whatever thread the dispatcher uses.
        /// </summary>
        private TaskScheduler uiTaskScheduler;
        private IDispatcher dispatcher;
        private Subscription changeIndefiniteProgressVisibilitySubscription;
        private Subscription requestPermissionMessageSubscription;
        private Subscription languageChangedSubscription;
        private ILifetimeScope scope;
        /// <summary>
        /// The context as passed in, before the locale wrapper; MainBinder receives it.
        /// </summary>
        private Context originalContext;
        /// <summary>
        /// Time of the last back press that had nothing to go back to; a second press within 5
        /// seconds exits.
        /// </summary>
        private DateTimeOffset? lastPressedBackButton;

        public event EventHandler<InstanceStateEventArgs> SaveInstanceState;
        public event EventHandler<InstanceStateEventArgs> RestoreInstanceState;

        /// <summary>
        /// Hides the base property with a typed cast, which throws if the application object is not
        /// a JalnotecApplication.
        /// </summary>
        public new JalnotecApplication Application
        {
            get { return (JalnotecApplication)base.Application; }
        }

        public MasterViewModel ViewModel
        {
            get { return Application.MasterViewModel; }
        }

        protected override void OnCreate(Android.OS.Bundle bundle)
        {
            base.OnCreate(bundle);
            // Needs IoCRegistrar's container to be built beforehand; the scope lives as long as
            // this activity instance and is disposed in OnDestroy.
            scope = IoCRegistrar.Container.BeginLifetimeScope();
            cookieStore = scope.Resolve<ICookieStore>();
            dispatcher = scope.Resolve<IDispatcher>();
            uiTaskScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            // No resume here, since OnResume calls binder.OnResume after OnCreate.
            SwitchContent(resumeBinder: false);

            SupportActionBar.Hide();
            SupportActionBar.SetBackgroundDrawable(new Android.Graphics.Drawables.ColorDrawable(Android.Graphics.Color.Black));
        }

        protected override void AttachBaseContext(Android.Content.Context @base)
        {
            // Kept unwrapped before the language wrapper is applied.
            this.originalContext = @base;

            // Attach Base context to be able to change the language
            base.AttachBaseContext(JalnotecContextWrapper.Create(@base));
        }

        protected override void OnSaveInstanceState(Android.OS.Bundle outState)
        {
            // Subscribers write into outState before the base class saves the bundle.
            SaveInstanceState?.Invoke(this, new InstanceStateEventArgs(outState));

            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Android.OS.Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);

            // The base class restores view state first, and then subscribers read their own
            // values.
            RestoreInstanceState?.Invoke(this, new InstanceStateEventArgs(savedInstanceState));
        }

        private ViewGroup SetContentViewAndGetRoot(int layoutId)
        {
            SetContentView(layoutId);
            // Both the intro and main layouts must contain content_frame; the permission snackbar
            // is also anchored to it.
            return FindViewById<ViewGroup>(Resource.Id.content_frame);
        }

        /// <summary>
        /// Chooses the layout and binder from the runtime type of ViewModel.Content. If Content is
        /// neither type, for example null, no layout is set and the old binder stays. Example:
        /// Content changes from an IntroViewModel to a MainViewModel while resumed. A MainBinder is
        /// then created and resumed, OnPageBound runs, and the IntroBinder is disposed.
        /// </summary>
        private void SwitchContent(bool resumeBinder)
        {
            var oldBinder = binder;

            switch (ViewModel.Content)
            {
                case IntroViewModel introViewModel:
                    {
                        var root = SetContentViewAndGetRoot(Resource.Layout.portrait_intro);
                        binder = new IntroBinder(this, introViewModel, root);
                        break;
                    }

                case MainViewModel mainViewModel   :
                    {
                        var root = SetContentViewAndGetRoot(Resource.Layout.portrait_main);
                        // True only when this instance was started by
                        // LanguageChangedMessageReceived.
                        var languageChanged = Intent.GetBooleanExtra(LanguageChangedKey, false);
                        binder = new MainBinder(this, originalContext, mainViewModel, root, SupportActionBar, languageChanged);
                        break;
                    }
            }

            // A content switch while resumed comes after the lifecycle's OnResume, so the new
            // binder would not be resumed otherwise.
            if (resumeBinder) binder?.OnResume();

            ViewModel.Content?.OnPageBound();

            // The identity check keeps the active binder from being disposed when no case matched
            // and binder still holds the old one.
            if (!ReferenceEquals(oldBinder, binder)) oldBinder?.Dispose();
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Content switches are handled only between OnResume and OnPause, where the handler is
            // attached and removed.
            ViewModel.PropertyChanged += ViewModel_PropertyChanged;

            // Below API 21, CookieSyncManager syncing is started and stopped by hand; on newer
            // versions OnPause flushes the cookie store instead.
            if ((int)Build.VERSION.SdkInt < 21)
            {
                CookieSyncManager.Instance.StartSync();
            }

            // All three subscriptions live only until OnPause, which disposes them and relies on
            // OnResume having assigned them.
            changeIndefiniteProgressVisibilitySubscription = dispatcher.Subscribe<ChangeIndefiniteProgressVisibilityMessage>(ChangeIndefiniteProgressVisibilityReceived);
            requestPermissionMessageSubscription = dispatcher.Subscribe<RequestPermissionMessage>(RequestPermissionMessageReceived);
            languageChangedSubscription = dispatcher.Subscribe<LanguageChangedMessage>(LanguageChangedMessageReceived);

            binder?.OnResume();

            // Recreates the dialog that OnPause dismissed if the view model still has
            // ProgressData.
            ShowIndefiniteProgress();

            binder?.OnResumed();
        }

        protected override void OnPause()
        {
            base.OnPause();

            languageChangedSubscription.Dispose();
            changeIndefiniteProgressVisibilitySubscription.Dispose();
            requestPermissionMessageSubscription.Dispose();

            ViewModel.PropertyChanged -= ViewModel_PropertyChanged;

            if ((int)Build.VERSION.SdkInt < 21)
            {
                CookieSyncManager.Instance.StopSync();
            }
            else
            {
                cookieStore.Flush();
            }

            // The dialog is dropped while paused; OnResume rebuilds it from ProgressData.
            HideIndefiniteProgress();

            binder?.OnPause();
        }

        private void ViewModel_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Content")
            {
                SwitchContent(resumeBinder: true);
            }
        }

        /// <summary>
        /// View-model navigation comes first. Otherwise, a press at t=0 shows the toast; a press at
        /// t=3s calls the base method and exits; a press at t=6s shows the toast again and resets
        /// the timestamp.
        /// </summary>
        public override void OnBackPressed()
        {
            if (ViewModel.GoBackCommand.CanExecute())
            {
                ViewModel.GoBackCommand.Execute();
            }
            else
            {
                if (lastPressedBackButton != null && DateTimeOffset.Now - lastPressedBackButton < TimeSpan.FromSeconds(5))
                {
                    base.OnBackPressed();
                }
                else
                {
                    lastPressedBackButton = DateTimeOffset.Now;
                    Toast.MakeText(this, Strings.ClickBackAgainToExit, ToastLength.Long).Show();
                }
            }
        }

        public override bool OnSupportNavigateUp()
        {
            if (ViewModel.GoBackCommand.CanExecute())
            {
                ViewModel.GoBackCommand.Execute();
            }

            // Always reports the event as handled, even when there was nothing to go back to.
            return true;
        }

        public ProgressData? ProgressData
        {
            get
            {
                return ViewModel.ProgressData;
            }
        }

        /// <summary>
        /// Each call creates a new dialog; a dialog already referenced is dismissed first.
        /// </summary>
        public void ShowIndefiniteProgress()
        {
            // A null ProgressData leaves any dialog already shown untouched.
            if (ProgressData is ProgressData progressData)
            {
                HideIndefiniteProgress();
                progressDialog = ProgressDialog.Show(this, progressData.Title, progressData.Message, true);
            }
        }

        public void HideIndefiniteProgress()
        {
            if (progressDialog != null)
            {
                progressDialog.Dismiss();
                progressDialog.Dispose();
                progressDialog = null;
            }
        }

        protected override void OnDestroy()
        {
            // The binder is disposed before the scope. Disposing the scope releases disposable
            // instances it created for this activity.
            binder?.Dispose();
            scope.Dispose();
            
            base.OnDestroy();
        }

        private void ChangeIndefiniteProgressVisibilityReceived(object key, ChangeIndefiniteProgressVisibilityMessage message)
        {
            if (message.IsVisible)
            {
                ShowIndefiniteProgress();
            }
            else
            {
                HideIndefiniteProgress();
            }
        }

        /// <summary>
        /// Starts a fresh instance and finishes this one, so that the new instance's
        /// AttachBaseContext wraps the context again with the current language.
        /// </summary>
        private void LanguageChangedMessageReceived(object key, LanguageChangedMessage message)
        {
            // Create an intent to restart the activity
            var intent = new Intent(this, typeof(MainActivity));
            intent.PutExtra(LanguageChangedKey, true);
            StartActivity(intent);

            // Finish the current instance of the activity
            Finish();
        }

        /// <summary>
        /// Reports Cancelled when the rationale snackbar is dismissed in any way other than its OK
        /// action, such as a swipe. After OK, OnRequestPermissionsResult reports the result
        /// instead.
        /// </summary>
        public class PermissionBaseCallback : BaseTransientBottomBar.BaseCallback
        {
            private readonly RequestPermissionMessage message;
            private readonly IDispatcher dispatcher;

            public PermissionBaseCallback(IDispatcher dispatcher, RequestPermissionMessage message)
            {
                this.dispatcher = dispatcher;
                this.message = message;
            }

            public override void OnDismissed(Java.Lang.Object? transientBottomBar, int ev)
            {
                if (ev != DismissEventAction)
                {
                    dispatcher.Dispatch(new PermissionRequestResultMessage(PermissionRequestResult.Cancelled));
                }

                base.OnDismissed(transientBottomBar, ev);
            }
        }

        private void RequestPermissionMessageReceived(object key, RequestPermissionMessage message)
        {
            // The work is queued to the UI scheduler, so this handler returns before the
            // permission check runs.
            Task.Factory.StartNew(() =>
            {
                if (CheckSelfPermission(message.Permission) == Android.Content.PM.Permission.Denied)
                {
                    var permissions = new string[] { message.Permission };

                    // WriteExternalStorage always gets the rationale snackbar, even when the
                    // system would not ask for one.
                    if (ShouldShowRequestPermissionRationale(message.Permission) || message.Permission == Android.Manifest.Permission.WriteExternalStorage)
                    {
                        var requestText = GetRationalForPermission(message.Permission);

                        BaseTransientBottomBar.BaseCallback snackBarCallback = new PermissionBaseCallback(dispatcher ,message);

                        // The snackbar stays until OK is pressed or it is dismissed; OK sends the
                        // system request with code 0.
                        var snackbar = Snackbar.Make(this.FindViewById<ViewGroup>(Resource.Id.content_frame), requestText, Snackbar.LengthIndefinite)
                            .SetAction("OK", v =>
                            {
                                RequestPermissions(permissions, 0);
                            });

                        snackbar.AddCallback(snackBarCallback);

                        snackbar.Show();
                    }
                    else
                    {
                        RequestPermissions(permissions, 0);
                    }
                }
                else
                {
                    // An already granted permission is reported at once, without any system
                    // dialog.
                    dispatcher.Dispatch(new PermissionRequestResultMessage(PermissionRequestResult.Granted));
                }
            }, CancellationToken.None, TaskCreationOptions.None, uiTaskScheduler);
        }

        /// <summary>
        /// Maps a permission to its localized rationale text; any other permission gets the fixed
        /// English text.
        /// </summary>
        private static string GetRationalForPermission(string permission)
        {
            switch (permission)
            {
                case Android.Manifest.Permission.WriteExternalStorage:
                    return Strings.NeedsPermissionsForPdf;

                case Android.Manifest.Permission.Camera:
                    return Strings.NeedsPermissionsForCamera;

                case Android.Manifest.Permission.RecordAudio:
                    return Strings.NeedsPermissionForAudioRecording;

                case Android.Manifest.Permission.PostNotifications:
                    return Strings.NeedsPermissionForPushNotifications;

                case Android.Manifest.Permission.AccessFineLocation:
                    return Strings.NeedsLocationPermission;

                case Android.Manifest.Permission.AccessBackgroundLocation:
                    return Strings.NeedsBackgroundLocationPermission;

                default:
                    return "Needs permissions";
            }
        }

        /// <summary>
        /// Every request here uses code 0 and asks for one permission, so only the first grant
        /// result is checked. An empty or null result array counts as Denied.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            if (requestCode == 0)
            {
                var permissionRequestResult = grantResults != null && grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted
                    ? PermissionRequestResult.Granted
                    : PermissionRequestResult.Denied;

                dispatcher.Dispatch(new PermissionRequestResultMessage(permissionRequestResult));
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent? data)
        {
            // The binder sees the result before the base class.
            binder?.OnActivityResult(requestCode, resultCode, data);
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Forwarded only while the current binder is a MainBinder; otherwise the answer is
        /// ignored.
        /// </summary>
        void ILocationPermissionRationaleResult.Completed(bool userAccepted)
        {
            if (binder is MainBinder mainBinder)
            {
                mainBinder.LocationPermissionRationaleResult(userAccepted);
            }
        }
    }
}
