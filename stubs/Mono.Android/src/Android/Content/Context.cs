// Stand-in for Android.Content.Context (android.content.Context): the device context. Its resources follow its
// configuration; everything else (system services, files, preferences, permissions, starting activities,
// receivers) is the Device's.
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Content {

	[Register ("android/content/Context", DoNotGenerateAcw=true)]
	public partial class Context : Java.Lang.Object {

		public const string ActivityService = "activity";
		public const string DownloadService = "download";
		public const string LayoutInflaterService = "layout_inflater";
		public const string NotificationService = "notification";
		public const string PrintService = "print";

		Resources? resources;

		public Context ()
		{
		}

		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public virtual Resources Resources => resources ??= new Resources (new Configuration { Locale = Java.Util.Locale.Default });

		public Context ApplicationContext => Application.Context;

		public string? PackageName => Device.PackageName;

		public ApplicationInfo ApplicationInfo => new ApplicationInfo { PackageName = PackageName };

		public PackageManager PackageManager => new PackageManager ();

		public Context CreateConfigurationContext (Configuration overrideConfiguration) =>
			new Context { resources = new Resources (new Configuration (overrideConfiguration)) };

		/// <summary>
		/// This always creates the folder and returns it; Android's getExternalFilesDir returns
		/// null when shared storage is not available.
		/// </summary>
		public Java.IO.File GetExternalFilesDir (string? type)
		{
			var dir = Path.Combine (Device.StorageFolder, "Android", "data", PackageName ?? "app", "files", type ?? "");
			Directory.CreateDirectory (dir);
			return new Java.IO.File (dir);
		}

		public ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode) =>
			SharedPreferences.Open (Path.Combine (Device.StorageFolder, "shared_prefs", name + ".json"));

		public Java.Lang.Object? GetSystemService (string name) => Device.GetSystemService (this, name);

		/// <summary>
		/// Only permissions in the Device's granted set count here; Android also grants normal
		/// permissions, such as INTERNET, at install time without a prompt.
		/// </summary>
		public Permission CheckSelfPermission (string permission) =>
			Device.GrantedPermissions.Contains (permission) ? Permission.Granted : Permission.Denied;

		public TypedArray ObtainStyledAttributes (IAttributeSet? set, int[] attrs) => new TypedArray (Resources, set, attrs);

		public string GetString (int resId) => Resources.GetString (resId);

		public void StartActivity (Intent intent) => Device.StartActivity (this, intent, null);

		public void UnregisterReceiver (BroadcastReceiver receiver)
		{
			foreach (var r in Device.Receivers.Where (r => r.Receiver == receiver).ToList ())
				Device.Receivers.Remove (r);
		}
	}

	public enum FileCreationMode {
		Private = 0,
	}
}
