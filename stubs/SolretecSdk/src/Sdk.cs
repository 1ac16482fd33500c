// Stand-in for the marketing SDK's in-memory state: configuration, contact, tracked events, push token,
// geofencing flag and the registered event handlers.
using System.Collections.Generic;
using System.Linq;
using Jvm;

namespace SolretecSdk {

	public sealed record Configuration (JavaObject? Application = null, string? ApplicationCode = null, bool MobileEngage = false) {

		// No builder call turns it off.
		public bool AutomaticPushSending { get; init; } = true;
	}

	public sealed record Contact (int FieldId, string? Value);

	public sealed record TrackedEvent (string Name, IReadOnlyDictionary<string, string?> Attributes);

	public static class Sdk {

		static readonly List<TrackedEvent> events = new ();
		static readonly List<JavaObject> eventHandlers = new ();
		static readonly List<JavaObject> silentMessageEventHandlers = new ();

		internal static string? PushToken;
		internal static bool GeofencingEnabled;

		public static Configuration Configuration { get; internal set; } = new ();

		public static Contact? Contact { get; internal set; }

		public static IReadOnlyList<TrackedEvent> Events {
			get {
				lock (events)
					return events.ToArray ();
			}
		}

		// attributes is a java/util/HashMap of strings, or null.
		internal static void Track (string name, JavaObject? attributes)
		{
			var map = (Dictionary<object, object?>?) attributes?.Value ?? new ();
			lock (events)
				events.Add (new TrackedEvent (name, map.ToDictionary (e => (string) e.Key, e => (string?) e.Value)));
		}

		internal static void AddHandler (JavaObject handler, bool silentMessages)
		{
			var handlers = silentMessages ? silentMessageEventHandlers : eventHandlers;
			lock (handlers)
				handlers.Add (handler);
		}

		internal static JavaObject[] Handlers (bool silentMessages)
		{
			var handlers = silentMessages ? silentMessageEventHandlers : eventHandlers;
			lock (handlers)
				return handlers.ToArray ();
		}
	}
}
