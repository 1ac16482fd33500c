// Stand-in for ML Kit (Xamarin.Google.MLKit) barcode scanning and its image types (Xamarin.Google.Android.Odml.Image).
// The scanning client gives for each image a pending Task, for the device's decoder to complete with the
// list of barcodes found. ML images are plain: nothing reads them.
using Android.Graphics;
using Android.Media;
using Android.Runtime;
using Java.Interop;
using Xamarin.Google.MLKit.Vision.Common;
using GmsTask = Android.Gms.Tasks.Task;

namespace Xamarin.Google.MLKit.Common {

	[Register ("com/google/mlkit/common/MlKitException", DoNotGenerateAcw=true)]
	public partial class MlKitException : Java.Lang.Exception {

		public MlKitException (string message) : base (message)
		{
		}
	}
}

namespace Xamarin.Google.MLKit.Vision.Common {

	[Register ("com/google/mlkit/vision/common/InputImage", DoNotGenerateAcw=true)]
	public partial class InputImage : Java.Lang.Object {

		InputImage (Image image, int rotationDegrees)
		{
			Image = image;
			RotationDegrees = rotationDegrees;
		}

		public Image Image { get; }

		public int RotationDegrees { get; }

		public static InputImage FromMediaImage (Image image, int rotationDegrees) => new InputImage (image, rotationDegrees);
	}
}

namespace Xamarin.Google.MLKit.Vision.Barcode.Common {

	[Register ("com/google/mlkit/vision/barcode/common/Barcode", DoNotGenerateAcw=true)]
	public partial class Barcode : Java.Lang.Object {

		internal Barcode (string? displayValue, Rect? boundingBox, int format, int valueType)
		{
			DisplayValue = displayValue;
			BoundingBox = boundingBox;
			Format = format;
			ValueType = valueType;
		}

		public string? DisplayValue { get; }

		public Rect? BoundingBox { get; }

		public int Format { get; }

		public int ValueType { get; }
	}
}

namespace Xamarin.Google.MLKit.Vision.BarCode {

	public partial interface IBarcodeScanner : IJavaObject, IJavaPeerable {

		GmsTask Process (InputImage image);

		void Close ();
	}

	public static class BarcodeScanning {

		public static IBarcodeScanner Client => new BarcodeScanner ();

		sealed class BarcodeScanner : Java.Lang.Object, IBarcodeScanner {

			public GmsTask Process (InputImage image) => new GmsTask ();

			public void Close ()
			{
			}
		}
	}
}

namespace Xamarin.Google.Android.Odml.Image {

	[Register ("com/google/android/odml/image/MlImage", DoNotGenerateAcw=true)]
	public partial class MlImage : Java.Lang.Object {

		internal MlImage ()
		{
		}

		public void Close ()
		{
		}
	}

	[Register ("com/google/android/odml/image/BitmapMlImageBuilder", DoNotGenerateAcw=true)]
	public partial class BitmapMlImageBuilder : Java.Lang.Object {

		public BitmapMlImageBuilder (Bitmap bitmap)
		{
		}

		public MlImage Build () => new MlImage ();
	}

	[Register ("com/google/android/odml/image/MediaMlImageBuilder", DoNotGenerateAcw=true)]
	public partial class MediaMlImageBuilder : Java.Lang.Object {

		public MediaMlImageBuilder (global::Android.Media.Image mediaImage)
		{
		}

		public MediaMlImageBuilder SetRotation (int rotation) => this;

		public MlImage Build () => new MlImage ();
	}
}
