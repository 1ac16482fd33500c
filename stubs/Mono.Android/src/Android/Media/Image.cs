// Stand-in for Android.Media.Image (android.media.Image): a camera frame; the device's camera makes them. It keeps
// the frame's luminance plane (Y), a byte a pixel, row after row.
using Android.Runtime;

namespace Android.Media {

	[Register ("android/media/Image", DoNotGenerateAcw=true)]
	public partial class Image : Java.Lang.Object {

		internal Image (int width, int height, byte[] y)
		{
			Width = width;
			Height = height;
			Y = y;
		}

		internal int Width { get; }

		internal int Height { get; }

		internal byte[] Y { get; }
	}
}
