// Stand-in for the marketing SDK's in-memory state: configuration, contact, tracked events and Predict calls,
// push token, deep link opens, the inbox, geofences, in-app pause, loaded inline in-apps and the registered
// handlers and listeners; and what reaches the SDK from outside: inbox messages and geofences its server
// hands out, and events raised where they happen.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using Jvm;

namespace SolretecSdk {

	public sealed record Configuration (JavaObject? Application = null, string? ApplicationCode = null, bool MobileEngage = false, string? MerchantId = null) {

		// No builder call turns it off.
		public bool AutomaticPushSending { get; init; } = true;
	}

	// An authenticated contact's value is its OpenID token.
	public sealed record Contact (int FieldId, string? Value, bool Authenticated = false);

	public sealed record TrackedEvent (string Name, IReadOnlyDictionary<string, string?> Attributes, string RequestId, bool Internal = false);

	// The arguments as Java passed them; a map, list or product as the state it keeps (Dictionary, List, product id).
	public sealed record PredictCall (string Name, IReadOnlyList<object?> Arguments);

	public sealed record DeepLinkOpen (JavaObject? Activity, JavaObject? Intent);

	public sealed record InboxMessage (string Id, string Title, IReadOnlySet<string> Tags);

	public enum Callback { NotificationEvent, SilentMessageEvent, InAppEvent, GeofenceEvent, OnEventAction, NotificationInformation, SilentNotificationInformation }

	public static class Sdk {

		static readonly ConcurrentQueue<TrackedEvent> events = new ();
		static readonly ConcurrentQueue<PredictCall> predictCalls = new ();
		static readonly ConcurrentQueue<DeepLinkOpen> deepLinks = new ();
		static readonly ConcurrentQueue<string> inlineInApps = new ();
		static readonly ConcurrentQueue<string> geofences = new ();
		static readonly List<InboxMessage> inbox = new ();
		static readonly ConcurrentDictionary<Callback, JavaObject> callbacks = new ();

		internal static readonly string HardwareId = Guid.NewGuid ().ToString ();
		internal static bool GeofencingEnabled, InAppPaused;

		public static bool IsSetUp { get; internal set; }

		public static string? PushToken { get; internal set; }

		public static bool InitialEnterTriggerEnabled { get; internal set; }

		public static Configuration Configuration { get; internal set; } = new ();

		public static Contact? Contact { get; internal set; }

		public static IReadOnlyCollection<TrackedEvent> Events => events;

		public static IReadOnlyCollection<PredictCall> PredictCalls => predictCalls;

		public static IReadOnlyCollection<DeepLinkOpen> DeepLinks => deepLinks;

		// The view ids of the inline in-app messages loaded.
		public static IReadOnlyCollection<string> InlineInApps => inlineInApps;

		public static IReadOnlyDictionary<Callback, JavaObject> Callbacks => callbacks;

		public static IReadOnlyList<InboxMessage> Inbox {
			get {
				lock (inbox)
					return inbox.ToArray ();
			}
		}

		public static void AddInboxMessage (string id, string title)
		{
			lock (inbox)
				inbox.Add (new InboxMessage (id, title, new HashSet<string> ()));
		}

		// The app's geofences; registered on the device while geofencing is enabled.
		public static void AddGeofence (string id) => geofences.Enqueue (id);

		internal static IEnumerable<string> RegisteredGeofences => GeofencingEnabled ? geofences : [];

		/// <summary>
		/// Hands an event to the handler registered for its source, as the SDK does when it happens; in-app
		/// events only while in-app messages are not paused, geofence events only while geofencing is
		/// enabled. False when no handler takes it.
		/// </summary>
		public static bool Raise (Callback source, string eventName, string? payload)
		{
			if (source == Callback.InAppEvent && InAppPaused || source == Callback.GeofenceEvent && !GeofencingEnabled || !callbacks.TryGetValue (source, out var handler))
				return false;
			var json = JavaVM.New ("org/json/JSONObject", "(Ljava/lang/String;)V", payload ?? "{}");
			JavaVM.Call (handler, "handleEvent.(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;)V", Configuration.Application, eventName, json);
			return true;
		}

		// A null handler or listener removes the one set.
		internal static void Set (Callback callback, object? handlerOrListener)
		{
			if (handlerOrListener is JavaObject o)
				callbacks [callback] = o;
			else
				callbacks.TryRemove (callback, out _);
		}

		// attributes is a java/util/HashMap of strings, or null. The result is the event's request id.
		internal static string Track (string name, JavaObject? attributes, bool @internal = false)
		{
			var map = (Dictionary<object, object?>?) attributes?.Value ?? new ();
			var tracked = new TrackedEvent (name, map.ToDictionary (e => (string) e.Key, e => (string?) e.Value), Guid.NewGuid ().ToString (), @internal);
			events.Enqueue (tracked);
			return tracked.RequestId;
		}

		internal static void TrackPredict (string name, object?[] args) =>
			predictCalls.Enqueue (new PredictCall (name, args.Select (a => a is JavaObject o ? o.Value : a).ToArray ()));

		// The items viewed, the last one first, each once.
		internal static IEnumerable<string> ViewedItems () =>
			predictCalls.Where (c => c.Name == "trackItemView").Select (c => (string) c.Arguments [0]!).Reverse ().Distinct ();

		internal static void TrackDeepLink (object? activity, object? intent) => deepLinks.Enqueue (new DeepLinkOpen ((JavaObject?) activity, (JavaObject?) intent));

		internal static void LoadInlineInApp (string viewId) => inlineInApps.Enqueue (viewId);

		// False when the inbox has no message of that id.
		internal static bool Tag (string messageId, string tag, bool add)
		{
			lock (inbox) {
				int i = inbox.FindIndex (m => m.Id == messageId);
				if (i < 0)
					return false;
				var tags = new HashSet<string> (inbox [i].Tags);
				if (add)
					tags.Add (tag);
				else
					tags.Remove (tag);
				inbox [i] = inbox [i] with { Tags = tags };
				return true;
			}
		}
	}
}
