/*
 * Sends tracking events to Firebase Analytics. PushEvent turns each key/value pair into a string
 * bundle parameter, and a repeated key keeps its last value. SetEnabled switches Firebase
 * collection on or off.
 */
using Android.App;
using Android.OS;
using Firebase.Analytics;
using Jalnotec.Customer.Engine.Services.Implementation;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class TrackingService : TrackingServiceCore
    {
        private readonly FirebaseAnalytics analytics;

        public TrackingService()
        {
            analytics = FirebaseAnalytics.GetInstance(Application.Context);
        }

        protected override void PushEvent(string eventName, params (string key, string value)[] values)
        {
            Bundle bundle = new Bundle();

            foreach ((string key, string value) in values)
                bundle.PutString(key, value);

            analytics.LogEvent(eventName, bundle);
        }

        public override void SetEnabled(bool enabled)
        {
            analytics.SetAnalyticsCollectionEnabled(enabled);
        }
    }
}
