// Stand-in for Android.Content.PM: the package manager, which finds the installed apps that answer an intent
// on the Device, its info types and the manifest enums.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;

namespace Android.Content.PM {

	[Register ("android/content/pm/PackageManager", DoNotGenerateAcw=true)]
	public partial class PackageManager : Java.Lang.Object {

		public IList<ResolveInfo> QueryIntentActivities (Intent intent, PackageInfoFlags flags) => Device.Resolve (intent).ToList ();
	}

	[Flags]
	public enum PackageInfoFlags {
	}

	[Register ("android/content/pm/PackageItemInfo", DoNotGenerateAcw=true)]
	public partial class PackageItemInfo : Java.Lang.Object {

		public string? Name { get; set; }

		public string? PackageName { get; set; }
	}

	[Register ("android/content/pm/ActivityInfo", DoNotGenerateAcw=true)]
	public partial class ActivityInfo : PackageItemInfo {
	}

	[Register ("android/content/pm/ApplicationInfo", DoNotGenerateAcw=true)]
	public partial class ApplicationInfo : PackageItemInfo {
	}

	/// <summary>
	/// An installed app's activity and the intents it answers.
	/// </summary>
	[Register ("android/content/pm/ResolveInfo", DoNotGenerateAcw=true)]
	public partial class ResolveInfo : Java.Lang.Object {

		public ActivityInfo? ActivityInfo { get; set; }

		public IntentFilter? Filter { get; set; }
	}

	public enum Permission {
		Denied = -1,
		Granted = 0,
	}

	[Flags]
	public enum ConfigChanges {
		Orientation = 0x80,
		ScreenLayout = 0x100,
		ScreenSize = 0x400,
	}

	public enum ScreenOrientation {
		Portrait = 1,
	}
}
