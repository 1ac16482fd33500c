// Stand-in for the notifications the SDK shows for its push messages, and for opening one. An SDK message
// carries in its data "title" and "body" (the notification), "event" and "payload" (the event name and the
// JSON text the event handlers get when the notification is opened). A message with an event and no title is
// silent: its event goes at once to the silent-message handlers. A message with neither is not the SDK's.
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
		/// the registered event handlers. False when none is shown.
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
			Deliver (notification.Event, notification.Payload, silentMessages: false);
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
			Deliver (Get ("event"), Get ("payload"), silentMessages: true);
			return Get ("event") != null;
		}

		static void Deliver (string? eventName, string? payload, bool silentMessages)
		{
			if (eventName == null)
				return;
			var json = JavaVM.New ("org/json/JSONObject", "(Ljava/lang/String;)V", payload ?? "{}");
			foreach (var handler in Sdk.Handlers (silentMessages))
				JavaVM.Call (handler, "handleEvent.(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;)V", Sdk.Configuration.Application, eventName, json);
		}
	}
}
