// Stand-in for the SDK's Java API classes behind the facade and its dependency injection: Config, Push,
// InApp and the inline in-app view, MessageInbox, Geofence, Predict, PredictRestricted, OnEventAction,
// MobileEngage, EventService and DeepLink, each over the SDK's state.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Jvm;
using static SolretecSdk.Methods;

namespace SolretecSdk {

	static class ApiClasses {

		const string ResultListener = "Lcom/solretec/core/api/result/ResultListener;";

		// The API objects, by the JNI name of their interface.
		internal static readonly Dictionary<string, JavaObject> Apis = new ();

		internal static readonly Func<object?[], object?> SetContact = a => Sdk.Contact = new Contact ((int) a [0]!, (string?) a [1]);
		internal static readonly Func<object?[], object?> SetAuthenticatedContact = a => Sdk.Contact = new Contact ((int) a [0]!, (string?) a [1], Authenticated: true);
		internal static readonly Func<object?[], object?> ClearContact = a => Sdk.Contact = null;
		internal static readonly Func<object?[], object?> TrackDeepLink = a => {
			Sdk.TrackDeepLink (a [0], a [1]);
			return null;
		};

		static JavaClass Api (string name, string @interface)
		{
			var c = JavaVM.Define (name, "java/lang/Object", @interface);
			Apis [@interface] = new JavaObject (c);
			return c;
		}

		internal static void Define ()
		{
			Api ("com/solretec/config/Config", "com/solretec/config/ConfigApi")
				.Method ("getApplicationCode.()Ljava/lang/String;", (self, a) => Sdk.Configuration.ApplicationCode)
				.Method ("getMerchantId.()Ljava/lang/String;", (self, a) => Sdk.Configuration.MerchantId)
				.Method ("getContactFieldId.()Ljava/lang/Integer;", (self, a) => Sdk.Contact?.FieldId)
				.Method ("getHardwareId.()Ljava/lang/String;", (self, a) => Sdk.HardwareId)
				.Method ("getLanguageCode.()Ljava/lang/String;", (self, a) => CultureInfo.CurrentCulture.Name)
				.Method ("getSdkVersion.()Ljava/lang/String;", (self, a) => typeof (Sdk).Assembly.GetName ().Version!.ToString ())
				.Method ("isAutomaticPushSendingEnabled.()Z", (self, a) => Sdk.Configuration.AutomaticPushSending)
				.WithListener ("changeApplicationCode", "Ljava/lang/String;", a => Sdk.Configuration = Sdk.Configuration with { ApplicationCode = (string?) a [0] })
				.Method ("changeMerchantId.(Ljava/lang/String;)V", (self, a) => Sdk.Configuration = Sdk.Configuration with { MerchantId = (string?) a [0] });

			Api ("com/solretec/push/Push", "com/solretec/push/PushApi")
				.Method ("getPushToken.()Ljava/lang/String;", (self, a) => Sdk.PushToken)
				.WithListener ("setPushToken", "Ljava/lang/String;", a => Sdk.PushToken = (string?) a [0])
				.WithListener ("clearPushToken", "", a => Sdk.PushToken = null)
				.Keeps ("setNotificationEventHandler", Callback.NotificationEvent)
				.Keeps ("setSilentMessageEventHandler", Callback.SilentMessageEvent)
				.Keeps ("setNotificationInformationListener", Callback.NotificationInformation, InformationListener)
				.Keeps ("setSilentNotificationInformationListener", Callback.SilentNotificationInformation, InformationListener);

			Api ("com/solretec/inapp/InApp", "com/solretec/inapp/InAppApi")
				.Method ("pause.()V", (self, a) => Sdk.InAppPaused = true)
				.Method ("resume.()V", (self, a) => Sdk.InAppPaused = false)
				.Method ("isPaused.()Z", (self, a) => Sdk.InAppPaused)
				.Keeps ("setEventHandler", Callback.InAppEvent);

			// The view keeps its completion listener, which hears when a load is done.
			JavaVM.Define ("com/solretec/inapp/ui/InlineInAppView", "android/widget/LinearLayout")
				.Method ("<init>.(Landroid/content/Context;)V", (self, a) => null)
				.Method ($"getOnCompletionListener.(){CompletionListener}", (self, a) => self!.Value)
				.Method ($"setOnCompletionListener.({CompletionListener})V", (self, a) => self!.Value = a [0])
				.Method ("loadInApp.(Ljava/lang/String;)V", (self, a) => {
					Sdk.LoadInlineInApp ((string) a [0]!);
					Complete (self!.Value);
					return null;
				});

			var message = JavaVM.Define ("com/solretec/mobileengage/api/inbox/Message");
			Api ("com/solretec/inbox/MessageInbox", "com/solretec/inbox/MessageInboxApi")
				.Method ($"fetchMessages.({ResultListener})V", (self, a) => Answer (a [0]!, Sdk.Inbox.Select (m => new JavaObject (message, m))))
				.WithListener ("addTag", "Ljava/lang/String;Ljava/lang/String;", a => Sdk.Tag ((string) a [1]!, (string) a [0]!, add: true))
				.WithListener ("removeTag", "Ljava/lang/String;Ljava/lang/String;", a => Sdk.Tag ((string) a [1]!, (string) a [0]!, add: false));

			var geofence = JavaVM.Define ("com/solretec/mobileengage/api/geofence/Geofence");
			Api ("com/solretec/geofence/Geofence", "com/solretec/geofence/GeofenceApi")
				.WithListener ("enable", "", a => Sdk.GeofencingEnabled = true)
				.Method ("disable.()V", (self, a) => Sdk.GeofencingEnabled = false)
				.Method ("isEnabled.()Z", (self, a) => Sdk.GeofencingEnabled)
				.Method ("getRegisteredGeofences.()Ljava/util/List;", (self, a) => List (Sdk.RegisteredGeofences.Select (id => new JavaObject (geofence, id))))
				.Keeps ("setEventHandler", Callback.GeofenceEvent)
				.Method ("setInitialEnterTriggerEnabled.(Z)V", (self, a) => Sdk.InitialEnterTriggerEnabled = (bool) a [0]!);

			var product = JavaVM.Define ("com/solretec/predict/api/model/Product");
			var predict = Api ("com/solretec/predict/Predict", "com/solretec/predict/PredictApi");
			foreach (var (name, parameters) in new [] { ("trackCart", "Ljava/util/List;"), ("trackPurchase", "Ljava/lang/String;Ljava/util/List;"),
					("trackItemView", "Ljava/lang/String;"), ("trackCategoryView", "Ljava/lang/String;"), ("trackSearchTerm", "Ljava/lang/String;"),
					("trackTag", "Ljava/lang/String;Ljava/util/Map;"), ("trackRecommendationClick", "Lcom/solretec/predict/api/model/Product;") })
				predict.Method ($"{name}.({parameters})V", (self, a) => {
					Sdk.TrackPredict (name, a);
					return null;
				});
			// Recommends the items viewed, the last one first, up to the limit if one is given; the logic, filters
			// and availability zone keep nothing the stand-in could narrow them by.
			predict.Overloads ("recommendProducts", from filters in new [] { "", "Ljava/util/List;" } from limit in new [] { "", "I" } from zone in new [] { "", "Ljava/lang/String;" }
					select $"(Lcom/solretec/predict/api/model/Logic;{filters}{limit}{zone}{ResultListener})V",
				a => Answer (a [^1]!, Sdk.ViewedItems ().Take (a.OfType<int> ().DefaultIfEmpty (int.MaxValue).First ()).Select (id => new JavaObject (product, id))));

			Api ("com/solretec/predict/PredictRestricted", "com/solretec/predict/PredictRestrictedApi")
				.Overloads ("setContact", ["(ILjava/lang/String;)V"], SetContact)
				.Overloads ("clearContact", ["()V"], ClearContact);

			Api ("com/solretec/oneventaction/OnEventAction", "com/solretec/oneventaction/OnEventActionApi")
				.Keeps ("setOnEventActionEventHandler", Callback.OnEventAction);

			Api ("com/solretec/mobileengage/MobileEngage", "com/solretec/mobileengage/MobileEngageApi")
				.Overloads ("setContact", [$"(Ljava/lang/Integer;Ljava/lang/String;{CompletionListener})V"], SetContact)
				.Overloads ("setAuthenticatedContact", [$"(ILjava/lang/String;{CompletionListener})V"], SetAuthenticatedContact)
				.Overloads ("clearContact", [$"({CompletionListener})V"], ClearContact);

			var eventService = Api ("com/solretec/eventservice/EventService", "com/solretec/eventservice/EventServiceApi");
			foreach (var name in new [] { "trackCustomEvent", "trackInternalCustomEvent" }) {
				Func<object?[], object?> track = a => Sdk.Track ((string) a [0]!, (JavaObject?) a [1], @internal: name != "trackCustomEvent");
				eventService.Overloads (name, [$"(Ljava/lang/String;Ljava/util/Map;{CompletionListener})Ljava/lang/String;"], track)
					.Overloads (name + "Async", [$"(Ljava/lang/String;Ljava/util/Map;{CompletionListener})V"], track);
			}

			Api ("com/solretec/deeplink/DeepLink", "com/solretec/deeplink/DeepLinkApi")
				.Overloads ("trackDeepLinkOpen", [$"(Landroid/app/Activity;Landroid/content/Intent;{CompletionListener})V"], TrackDeepLink);
		}
	}
}
