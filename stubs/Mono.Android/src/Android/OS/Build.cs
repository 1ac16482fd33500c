// Stand-in for Android.OS.Build (the Device's SDK level), Environment (the public folder names) and Debug.
using Android.App;

namespace Android.OS {

	public static class Build {

		public static class VERSION {

			public static BuildVersionCodes SdkInt => (BuildVersionCodes) Device.SdkInt;
		}
	}

	public enum BuildVersionCodes {
	}

	public static class Environment {

		public static string DirectoryDownloads => "Download";

		public static string DirectoryPictures => "Pictures";
	}

	public static class Debug {
	}
}
