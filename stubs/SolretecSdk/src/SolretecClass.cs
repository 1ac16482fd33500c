// Stand-in for the SDK's Java classes com.solretec.Solretec (a Kotlin object: setup, contact, custom events,
// deep links and the sub-APIs), com.solretec.di.SolretecDependencyInjection (a Kotlin object handing out the
// API objects) and com.solretec.di.SolretecComponentKt (whether the SDK is set up; its tear-down).
using System.Linq;
using Jvm;
using static SolretecSdk.ApiClasses;

namespace SolretecSdk {

	static class SolretecClass {

		internal static void Define ()
		{
			var c = JavaVM.Define ("com/solretec/Solretec")
				.Method ("setup.(Lcom/solretec/config/SolretecConfig;)V", (self, a) => {
					Sdk.Configuration = (Configuration) ((JavaObject) a [0]!).Value!;
					return Sdk.IsSetUp = true;
				})
				.WithListener ("setContact", "ILjava/lang/String;", SetContact)
				.WithListener ("setAuthenticatedContact", "ILjava/lang/String;", SetAuthenticatedContact)
				.WithListener ("clearContact", "", ClearContact)
				.WithListener ("trackCustomEvent", "Ljava/lang/String;Ljava/util/Map;", a => Sdk.Track ((string) a [0]!, (JavaObject?) a [1]))
				.WithListener ("trackDeepLink", "Landroid/app/Activity;Landroid/content/Intent;", TrackDeepLink);
			Getters (c, "get", "Config", "Geofence", "InApp", "MessageInbox", "OnEventAction", "Predict", "Push");

			Getters (JavaVM.Define ("com/solretec/di/SolretecDependencyInjection"), "", "DeepLinkApi", "EventServiceApi", "MobileEngageApi", "PredictRestrictedApi");

			JavaVM.Define ("com/solretec/di/SolretecComponentKt")
				.Method ("isSolretecComponentSetup.()Z", (self, a) => Sdk.IsSetUp)
				.Method ("tearDownSolretecComponent.()V", (self, a) => {
					Sdk.Configuration = new ();
					return Sdk.IsSetUp = false;
				});
		}

		// Static getters of the API objects: "Push" is getPush/push returning the com/solretec/push/PushApi.
		static void Getters (JavaClass c, string prefix, params string[] apis)
		{
			foreach (var api in apis) {
				var @interface = Apis.Keys.Single (i => i.EndsWith ("/" + api) || i.EndsWith ("/" + api + "Api"));
				var name = prefix == "" ? char.ToLowerInvariant (api [0]) + api [1..] : prefix + api;
				c.Method ($"{name}.()L{@interface};", (self, a) => Apis [@interface]);
			}
		}
	}
}
