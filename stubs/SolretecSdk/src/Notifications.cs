// Stand-in for the notifications the SDK shows for its push messages, and for opening one. An SDK message
// carries in its data "title" and "body" (the notification), "event" and "payload" (the event name and the
// JSON text the event handlers get when the notification is opened). A message with an event and no title is
// silent: its event goes at once to the silent-message event handler. A message with neither is not the SDK's.
using System.Collections.Generic;
using Jvm;

namespace SolretecSdk {

	public sealed record Notification (string Title, string? Body, string? Event, string? Payload);

	public static class Notifications {

		static readonly List<Notification> shown = new ();

		public static IReadOnlyList<Notification> Shown {
			get {
				lock (shown)
					return shown.ToArray ();
			}
		}

		/// <summary>
		/// Opens the notification shown last, as a tap does: it leaves the shown ones and its event reaches
		/// the notification event handler. False when none is shown.
		/// </summary>
		public static bool OpenLast ()
		{
			Notification notification;
			lock (shown) {
				if (shown.Count == 0)
					return false;
				notification = shown [^1];
				shown.RemoveAt (shown.Count - 1);
			}
			if (notification.Event != null)
				Sdk.Raise (Callback.NotificationEvent, notification.Event, notification.Payload);
			return true;
		}

		internal static bool Handle (JavaObject message)
		{
			var data = (Dictionary<object, object?>) ((JavaObject) JavaVM.Call (message, "getData.()Ljava/util/Map;")!).Value!;
			string? Get (string key) => data.TryGetValue (key, out var value) ? (string?) value : null;
			if (Get ("title") is { } title) {
				lock (shown)
					shown.Add (new Notification (title, Get ("body"), Get ("event"), Get ("payload")));
				return true;
			}
			if (Get ("event") is not { } eventName)
				return false;
			Sdk.Raise (Callback.SilentMessageEvent, eventName, Get ("payload"));
			return true;
		}
	}
}
