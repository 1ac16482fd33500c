// Stand-in for ZXing.Net's Android output (ZXing.BarcodeWriter and ZXing.Rendering.BitmapRenderer): a barcode
// written into an Android Bitmap, black on white.
using Android.Graphics;
using ZXing.Common;

namespace ZXing {

	public class BarcodeWriter : BarcodeWriter<Bitmap> {
	}
}

namespace ZXing.Rendering {

	public class BitmapRenderer : IBarcodeRenderer<Bitmap> {

		public Bitmap Render (BitMatrix matrix, BarcodeFormat format, string content) => Render (matrix, format, content, new EncodingOptions ());

		public Bitmap Render (BitMatrix matrix, BarcodeFormat format, string content, EncodingOptions options)
		{
			var pixels = new int [matrix.Width * matrix.Height];
			for (int y = 0; y < matrix.Height; y++)
				for (int x = 0; x < matrix.Width; x++)
					pixels [y * matrix.Width + x] = (matrix [x, y] ? Color.Black : Color.White).ToArgb ();
			return new Bitmap (matrix.Width, matrix.Height, pixels);
		}
	}
}
