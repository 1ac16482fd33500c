// Stand-in for the Android device and system the app runs on: one phone, kept in memory, that a host drives.
// It holds what the system keeps for an app: the SDK level, the screen, the storage folder, runtime
// permissions and the pending permission prompt, the network state, the camera's view, the installed apps,
// the activities started and the toasts, dialogs, snackbars and review sheets shown, the notification channels,
// the registered broadcast receivers and the system services.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Print;
using Android.Util;
using Google.Android.Material.Snackbar;

namespace Android.App {

	public static class Device {

		static bool isConnected = true;
		static readonly Lazy<string?> packageName = new (() => {
			var manifest = Path.Combine (AppContext.BaseDirectory, "Properties", "AndroidManifest.xml");
			return File.Exists (manifest) ? (string?) XDocument.Load (manifest).Root?.Attribute ("package") : null;
		});
		static readonly Dictionary<string, Java.Lang.Object> services = new ();

		public static int SdkInt { get; set; } = 34;

		public static DisplayMetrics Display { get; } = new DisplayMetrics { WidthPixels = 1080, HeightPixels = 2340, Density = 3, ScaledDensity = 3 };

		/// <summary>
		/// The folder of the app's files (shared preferences, external files, downloads); the host sets it.
		/// </summary>
		public static string StorageFolder { get; set; } = Path.Combine (Environment.GetFolderPath (Environment.SpecialFolder.UserProfile), ".android-device");

		/// <summary>
		/// The app's package, from the AndroidManifest.xml copied beside the app.
		/// </summary>
		public static string? PackageName => packageName.Value;

		public static ISet<string> GrantedPermissions { get; } = new HashSet<string> ();

		/// <summary>
		/// Permissions for which the app should show a rationale (the user denied them once).
		/// </summary>
		public static ISet<string> RationalePermissions { get; } = new HashSet<string> ();

		/// <summary>
		/// The system's permission prompt, open after Activity.RequestPermissions until answered.
		/// </summary>
		public static PermissionPrompt? PermissionPrompt { get; private set; }

		public static bool IsConnected {
			get => isConnected;
			set {
				if (isConnected == value)
					return;
				isConnected = value;
				NetworkChanged?.Invoke (null, EventArgs.Empty);
			}
		}

		public static event EventHandler? NetworkChanged;

		/// <summary>
		/// The activities of other apps, each with the intents it answers.
		/// </summary>
		public static IList<ResolveInfo> InstalledApps { get; } = new List<ResolveInfo> ();

		public static IList<StartedActivity> StartedActivities { get; } = new List<StartedActivity> ();

		public static IList<string> Toasts { get; } = new List<string> ();

		public static IList<Dialog> Dialogs { get; } = new List<Dialog> ();

		public static IList<Snackbar> Snackbars { get; } = new List<Snackbar> ();

		/// <summary>
		/// The activities over which Play's in-app review sheet was launched.
		/// </summary>
		public static IList<Activity> ReviewFlows { get; } = new List<Activity> ();

		public static IList<NotificationChannel> NotificationChannels { get; } = new List<NotificationChannel> ();

		public static IList<(BroadcastReceiver Receiver, IntentFilter Filter)> Receivers { get; } = new List<(BroadcastReceiver, IntentFilter)> ();

		/// <summary>
		/// The user's answer to the open permission prompt: grants (or denies, after which a rationale is due)
		/// every permission asked and reports the result to the activity.
		/// </summary>
		public static void AnswerPermissionPrompt (bool allow)
		{
			var prompt = PermissionPrompt ?? throw new InvalidOperationException ("No permission prompt is open.");
			PermissionPrompt = null;
			foreach (var p in prompt.Permissions) {
				if (allow)
					GrantedPermissions.Add (p);
				else
					RationalePermissions.Add (p);
			}
			prompt.Activity.OnRequestPermissionsResult (prompt.RequestCode, prompt.Permissions,
				prompt.Permissions.Select (p => allow ? Permission.Granted : Permission.Denied).ToArray ());
		}

		internal static void RequestPermissions (Activity activity, string[] permissions, int requestCode) =>
			PermissionPrompt = new PermissionPrompt (activity, permissions, requestCode);

		/// <summary>
		/// An intent for one of the app's activities or for the chooser is always taken; any other needs an
		/// installed app that answers it.
		/// </summary>
		internal static void StartActivity (Context from, Intent intent, int? requestCode)
		{
			if (intent.Component == null && intent.Action != Intent.ActionChooser && !Resolve (intent).Any ())
				throw new ActivityNotFoundException ($"No Activity found to handle {intent}");
			StartedActivities.Add (new StartedActivity (from, intent, requestCode));
		}

		internal static IEnumerable<ResolveInfo> Resolve (Intent intent) =>
			InstalledApps.Where (app => (intent.Package == null || intent.Package == app.ActivityInfo?.PackageName) && app.Filter?.Matches (intent) == true);

		internal static Java.Lang.Object? GetSystemService (Context context, string name)
		{
			if (name == Context.LayoutInflaterService)
				return new Views.LayoutInflater (context);
			lock (services) {
				if (!services.TryGetValue (name, out var service)) {
					service = name switch {
						Context.ActivityService => new ActivityManager (),
						Context.DownloadService => new DownloadManager (),
						Context.NotificationService => new NotificationManager (),
						Context.PrintService => new PrintManager (),
						_ => null,
					};
					if (service != null)
						services [name] = service;
				}
				return service;
			}
		}
	}

	public record PermissionPrompt (Activity Activity, string[] Permissions, int RequestCode);

	public record StartedActivity (Context From, Intent Intent, int? RequestCode);
}
