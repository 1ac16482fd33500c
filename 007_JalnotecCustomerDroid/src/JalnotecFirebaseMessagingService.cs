/*
 * Receives Firebase Cloud Messaging callbacks and passes them to the shared EntryPoint: new tokens
 * go into PushToken, and messages are handed over with this service as context.
 */
using Android.App;
using Com.Zenlevo.Solretectestbinding;
using Firebase.Messaging;

namespace Jalnotec.Customer.Droid
{
    [Service(Exported = true)]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class JalnotecFirebaseMessagingService : FirebaseMessagingService
    {
        public override void OnNewToken(string p0)
        {
            EntryPoint.Instance.PushToken = p0;
        }

        public override void OnMessageReceived(RemoteMessage message)
        {
            base.OnMessageReceived(message);
            EntryPoint.Instance.HandleMessage(this, message);
        }
    }
}
