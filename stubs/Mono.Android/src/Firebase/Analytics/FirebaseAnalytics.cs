// Stand-in for Firebase.Analytics.FirebaseAnalytics: keeps the events logged (name and string parameters)
// while collection is enabled, and the collection flag.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Analytics {

	[Register ("com/google/firebase/analytics/FirebaseAnalytics", DoNotGenerateAcw=true)]
	public sealed partial class FirebaseAnalytics : Java.Lang.Object {

		static readonly FirebaseAnalytics instance = new ();

		FirebaseAnalytics ()
		{
		}

		public bool CollectionEnabled { get; private set; } = true;

		public List<(string Name, Dictionary<string, string?> Parameters)> Events { get; } = new ();

		public static FirebaseAnalytics GetInstance (Context context) => instance;

		/// <summary>
		/// Records the event in Events, with each parameter value as a string, where the real class
		/// queues it for upload to Firebase.
		/// </summary>
		public void LogEvent (string name, Bundle? parameters)
		{
			if (CollectionEnabled)
				Events.Add ((name, parameters?.values.ToDictionary (p => p.Key, p => p.Value?.ToString ()) ?? new ()));
		}

		public void SetAnalyticsCollectionEnabled (bool enabled) => CollectionEnabled = enabled;
	}
}
