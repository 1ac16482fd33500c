// Stand-in for Android.Provider.MediaStore: the camera capture intent's names.
namespace Android.Provider {

	public static class MediaStore {
		public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE";
		public const string ExtraOutput = "output";
	}
}
