/*
 * Sets up process-wide state when the Android app starts: Solretec mobile engagement, a
 * notification channel, WebView cookie acceptance, IoC services, Globals with an offline-data
 * folder, and the master view model. Solretec setup runs asynchronously, and only after it
 * finishes is this object registered as an event handler. From then on, navigate events become a
 * url dictionary passed to Globals.HandleNotificationOpened. On termination the IoC container is
 * disposed.
 */
using Android.App;
using Android.Webkit;
using Com.Solretec;
using Com.Solretec.Config;
using Com.Solretec.Notification;
using Com.Solretec.Predict.Api.Model;
using Com.Solretec.Predict.Api.Model.Cart;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.ViewModels;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using Com.Solretec.Mobileengage.Api;
using Com.Solretec.Mobileengage.Api.Event;
using Org.Json;
using SolretecConfig = Com.Solretec.Config.SolretecConfig;


namespace Jalnotec.Customer.Droid
{
    #region Application

    [Application]
    public class JalnotecApplication : Application, IEventHandler
    {
        #region Public_Properties

        /// <summary>
        /// Null until OnCreate resolves it from the IoC container.
        /// </summary>
        public MasterViewModel MasterViewModel { get; private set; }

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor the Xamarin runtime uses when wrapping an existing Java-side instance.
        /// </summary>
        protected JalnotecApplication(IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public JalnotecApplication()
        {
        }

        #endregion

        #region Override_Methods

        public override void OnCreate()
        {
            base.OnCreate();

            // The returned task is not awaited, so the IoC and view model setup below can run
            // before Solretec setup completes.
            InitSolretec();
            CreatePushNotificatonChannel();

            try
            {
                var cookieManager = Android.Webkit.CookieManager.Instance;
                var _cookiesOn = cookieManager.AcceptCookie();

                cookieManager.SetAcceptCookie(true);
                if (!_cookiesOn)
                {
                    cookieManager.AcceptCookie();
                }
            }
            catch (System.Exception)
            {
            }

            // Registration must come before the Resolve call below, which depends on it.
            IoC.Register();
            // The offline folder sits under the Personal special folder, for example
            // <Personal>/OfflineData.
            Globals.Init(Frontend.Android, System.IO.Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), "OfflineData"));

            MasterViewModel = IoCRegistrar.Resolve<MasterViewModel>();
            MasterViewModel.StartInit();
        }

        private async Task InitSolretec()
        {
            var solretecConfig = new Com.Solretec.Config.SolretecConfig.Builder()
            .Application(this)
            .MobileEngage()
            .Build();
            await Com.Solretec.SolretecAsyncStatic.Setup(this,solretecConfig);
            // Runs only after Setup completes, so events raised before that point are not routed
            // to HandleEvent.
            Com.Zenlevo.Solretectestbinding.EntryPoint.Instance.RegisterEventHandler(this);
        }

        private void CreatePushNotificatonChannel()
        {
            // Notification channels exist only from API level 26, so older devices skip this step.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
            {
                var notificationManager = (Android.App.NotificationManager)GetSystemService(NotificationService);
                var channel = new Android.App.NotificationChannel("100", "Campaigns", Android.App.NotificationImportance.Default)
                {
                    Description = "Campaigns push notifications"
                };
                notificationManager.CreateNotificationChannel(channel);
            }
        }

        public override void OnTerminate()
        {
            // Disposing the container here releases the services that IoC.Register set up in
            // OnCreate.
            IoCRegistrar.Container.Dispose();
            base.OnTerminate();
        }

        /// <summary>
        /// Acts only on a "navigate" event whose payload has a "url" key, and ignores every other
        /// event. Any exception, such as from reading the JSON, is caught and dropped.
        /// </summary>
        public void HandleEvent(Android.Content.Context context, string eventName, JSONObject payload)
        {
         try
            {
                Dictionary<string, string> data = new Dictionary<string, string>();

                // Ordinal comparison, so "Navigate" with any other casing does not match.
                if (string.Equals(eventName, "navigate", StringComparison.Ordinal))
                {
                    if (payload.Has("url"))
                    {
                        data.Add("url", payload.GetString("url"));
                        Globals.HandleNotificationOpened("navigate", data);
                    }
                }
            }
            catch (System.Exception)
            {

            }
        }

        #endregion
    }

    #endregion
}
