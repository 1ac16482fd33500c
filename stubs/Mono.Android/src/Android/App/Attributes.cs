// Stand-in for the manifest attributes of Android.App (ActivityAttribute, ApplicationAttribute,
// ServiceAttribute, IntentFilterAttribute); a host reads them to find the application class and the
// launcher activity.
using System;
using Android.Content.PM;

namespace Android.App {

	[AttributeUsage (AttributeTargets.Class, Inherited = false)]
	public sealed class ActivityAttribute : Attribute {
		public ConfigChanges ConfigurationChanges { get; set; }
		public string? Icon { get; set; }
		public string? Label { get; set; }
		public bool MainLauncher { get; set; }
		public string? RoundIcon { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
		public string? Theme { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, Inherited = false)]
	public sealed class ApplicationAttribute : Attribute {
	}

	[AttributeUsage (AttributeTargets.Class, Inherited = false)]
	public sealed class ServiceAttribute : Attribute {
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
	public sealed class IntentFilterAttribute : Attribute {

		public IntentFilterAttribute (string[] actions)
		{
			Actions = actions;
		}

		public string[] Actions { get; }
	}
}
