// Stand-in for Android.Manifest: the names of the permissions the app asks for.
namespace Android {

	public static partial class Manifest {

		public static partial class Permission {
			public const string AccessBackgroundLocation = "android.permission.ACCESS_BACKGROUND_LOCATION";
			public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
			public const string Camera = "android.permission.CAMERA";
			public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
			public const string RecordAudio = "android.permission.RECORD_AUDIO";
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
		}
	}
}
