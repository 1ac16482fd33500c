using Jalnotec.Customer.Core;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Common.PushNotifications;
using Jalnotec.Customer.Engine.Messages;
using Jalnotec.Customer.Engine.Services.Abstract;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Jalnotec.Customer.Engine
{
    public static class Globals
    {
        public static string RootOfflineFolder { get; private set; }
        public static ILogger Logger { get; private set; }

        public static Righthand.MessageBus.IDispatcher Dispatcher { get; private set; }
       
        public static Frontend Frontend { get; private set; }

        public static bool IsTrackingAllowed { get; set; } 
        
        public const int FeatureVersion = 3;
        public const string WebBridgeHandle = "consumer";

        public const string OfflineImagePrefix = "/apps/mobile-app-offline/";
        public static string OfflineJalnotecCardAddress = OfflineImagePrefix + "pluscard?language=";
        public static string OfflineVouchersAddress = OfflineImagePrefix +"vouchers?language=";
        public static string IDAgeVerificationAuthorityEnding = ".online-ident.ch";

        public static readonly string AppCookieContent = AppCookieKey + "=" + AppCookieValue;
        public const string AppCookieKey = "gmapp";
        public const string AppCookieValue = "1";

        private const string Domain = "www.shop.example";
        public const bool IsStage =
        #if STAGE
            true
        #else
            false
        #endif
        ;

        public static readonly string RootUrl = Environment.GetEnvironmentVariable("JALNOTEC_ROOT_URL") ?? "https://" + Domain;
        public const string CookieDomain = "." + Domain;
        public const string CookieUrl = "https://" + CookieDomain;

        private static ISettingsManager settingsManager;
        private static IOneSignalService oneSignalService;

        public static void Init(Frontend frontend, string rootOfflineFolder) 
        {
            Dispatcher = IoCRegistrar.Resolve<Righthand.MessageBus.IDispatcher>();
            Logger = IoCRegistrar.Resolve<ILogger>();
            Frontend = frontend;
            RootOfflineFolder = rootOfflineFolder;

            settingsManager = IoCRegistrar.Resolve<ISettingsManager>();

            oneSignalService = IoCRegistrar.Resolve<IOneSignalService>();

            InitLanguage();

            InitTracking();

            IoCRegistrar.Resolve<IOfflineManager>().Init();
        }

        private static void InitTracking()
        {
            IsTrackingAllowed = settingsManager.IsTrackingAllowed;
            oneSignalService?.SetTracking(IsTrackingAllowed);
        }

        private static void InitLanguage()
        {
            var language = settingsManager.Language;
            if(language != null)
                Language = language.Value;
            else
                Language = System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName.Equals("fr") ? Language.French : Language.German;

            UpdateCulture(Language);            
            oneSignalService?.MarkLanguage(Language);
        }

        public static Language Language { get; private set; }
        public static bool SetLanguage(Language language)
        {
            if(Language != language)
            {
                new ClassLogger(nameof(Globals)).LogInfo().WithCategory("System").WithMessage($"Changing language to {language}").Commit();
                Language = language;
                
                settingsManager.Language = language;
                UpdateCulture(language);
                oneSignalService.MarkLanguage(language);

                Dispatcher.Dispatch(new LanguageChangedMessage());
                return true;
            }
            return false;
        }

        public static void UpdateCulture(Language language)
        {
            var culture = new CultureInfo(language == Language.French ? "fr-CH" : "de-CH");
            CultureInfo.CurrentUICulture = culture;
            CultureInfo.CurrentCulture = culture;
        }

        public static PushNotificationAction PushNotificationAction { get; private set;} 
        public static void ResetPushNotificationAction() { PushNotificationAction = null; }

        public static void HandleNotificationOpened(string name, Dictionary<string, string> payload)
        {
            if("navigate".Equals(name, StringComparison.OrdinalIgnoreCase) 
                && payload != null 
                && payload.TryGetValue("url", out var url)
                && !string.IsNullOrEmpty(url))
            {
                PushNotificationAction = new PushNotificationNavigateAction(url);
                Dispatcher.Dispatch(new PushNotificationActionMessage(PushNotificationAction));
            }
        }

        public static bool IsIDAgeVerificationAuthority(string url)
        {
            if(string.IsNullOrEmpty(url))
                return false;

            return url.EndsWith(IDAgeVerificationAuthorityEnding);
        }
    }
}
