// Stand-in for Android.Media.Image (android.media.Image): a camera frame; the device's camera makes them.
using Android.Runtime;

namespace Android.Media {

	[Register ("android/media/Image", DoNotGenerateAcw=true)]
	public partial class Image : Java.Lang.Object {
	}
}
