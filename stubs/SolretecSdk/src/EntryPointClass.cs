// Stand-in for the app's Java wrapper com.zenlevo.solretectestbinding.EntryPoint (a Kotlin object) over the SDK:
// push token, push messages, the event handler and geofencing.
using Jvm;

namespace SolretecSdk {

	static class EntryPointClass {

		internal static void Define ()
		{
			var c = JavaVM.Define ("com/zenlevo/solretectestbinding/EntryPoint");
			c.StaticField ("INSTANCE", new JavaObject (c))
				.Method ("setPushToken.(Ljava/lang/String;)V", (self, a) => Sdk.PushToken = (string?) a [0])
				.Method ("isGeofencingEnabled.()Z", (self, a) => Sdk.GeofencingEnabled)
				.Method ("toggleGeoFencing.(Z)V", (self, a) => Sdk.GeofencingEnabled = (bool) a [0]!)
				.Keeps ("registerEventHandler", Callback.NotificationEvent)
				.Method ("handleMessage.(Lcom/google/firebase/messaging/FirebaseMessagingService;Lcom/google/firebase/messaging/RemoteMessage;)Z", (self, a) =>
					Notifications.Handle ((JavaObject) a [1]!));
		}
	}
}
