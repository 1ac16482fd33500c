// Stand-in for the app's Java wrapper com.zenlevo.solretectestbinding.EntryPoint (a Kotlin object) over the SDK:
// registration, push token, push messages, event handlers and geofencing.
using Jvm;

namespace SolretecSdk {

	static class EntryPointClass {

		internal static void Define ()
		{
			var c = JavaVM.Define ("com/zenlevo/solretectestbinding/EntryPoint");
			c.StaticField ("INSTANCE", new JavaObject (c))
				.Method ("Register.(Landroid/app/Application;Ljava/lang/String;)V", (self, a) =>
					Sdk.Configuration = Sdk.Configuration with { Application = (JavaObject?) a [0], ApplicationCode = (string?) a [1] })
				.Method ("getPushToken.()Ljava/lang/String;", (self, a) => Sdk.PushToken)
				.Method ("setPushToken.(Ljava/lang/String;)V", (self, a) => Sdk.PushToken = (string?) a [0])
				.Method ("isAutomaticPushSendingEnabled.()Z", (self, a) => Sdk.Configuration.AutomaticPushSending)
				.Method ("isGeofencingEnabled.()Z", (self, a) => Sdk.GeofencingEnabled)
				.Method ("toggleGeoFencing.(Z)V", (self, a) => Sdk.GeofencingEnabled = (bool) a [0]!)
				.Keeps ("registerEventHandler", Callback.NotificationEvent)
				.Keeps ("registerSilentMessageEventHandler", Callback.SilentMessageEvent)
				.Method ("handleMessage.(Lcom/google/firebase/messaging/FirebaseMessagingService;Lcom/google/firebase/messaging/RemoteMessage;)Z", (self, a) =>
					Notifications.Handle ((JavaObject) a [1]!));
		}
	}
}
