// Stand-in for Android.Graphics.Bitmap (its pixels as ARGB ints) and BitmapFactory, which decodes an image file
// (PNG, JPEG, …) into one.
using System.IO;
using System.Threading.Tasks;
using Android.Runtime;
using StbImageSharp;

namespace Android.Graphics {

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw=true)]
	public sealed partial class Bitmap : Java.Lang.Object {

		readonly int[] pixels;

		internal Bitmap (int width, int height, int[] pixels)
		{
			Width = width;
			Height = height;
			this.pixels = pixels;
		}

		public int Width { get; }

		public int Height { get; }

		public int GetPixel (int x, int y) => pixels [y * Width + x];
	}

	[Register ("android/graphics/BitmapFactory", DoNotGenerateAcw=true)]
	public partial class BitmapFactory : Java.Lang.Object {

		public static Task<Bitmap> DecodeFileAsync (string pathName) => Task.Run (() => {
			// A missing file throws here, where Android's decoder gives null.
			using var stream = File.OpenRead (pathName);
			var image = ImageResult.FromStream (stream, ColorComponents.RedGreenBlueAlpha);
			var pixels = new int [image.Width * image.Height];
			for (int i = 0; i < pixels.Length; i++) {
				var d = image.Data;
				pixels [i] = d [4 * i + 3] << 24 | d [4 * i] << 16 | d [4 * i + 1] << 8 | d [4 * i + 2];
			}
			return new Bitmap (image.Width, image.Height, pixels);
		});
	}
}
