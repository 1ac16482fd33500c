// Stand-in for Firebase.Messaging.FirebaseMessagingService (com.google.firebase.messaging.FirebaseMessagingService):
// the device stand-in hands a new token and each message to the app's subclass; the base versions do nothing.
using System;
using Android.Runtime;

namespace Firebase.Messaging {

	[Register ("com/google/firebase/messaging/FirebaseMessagingService", DoNotGenerateAcw=true)]
	public partial class FirebaseMessagingService : Android.App.Service {

		public FirebaseMessagingService ()
		{
		}

		public virtual void OnNewToken (string token)
		{
		}

		public virtual void OnMessageReceived (RemoteMessage message)
		{
		}
	}
}
