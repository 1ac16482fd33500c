// Stand-in for ML Kit (Xamarin.Google.MLKit) barcode scanning and its image types (Xamarin.Google.Android.Odml.Image).
// The scanning client decodes an image's luminance with ZXing.Net, in the formats ML Kit knows, and gives a Task
// completed with the list of barcodes found: text, box round ZXing's result points in image pixels, ML Kit's
// format and value type numbers. ML images are plain: nothing reads them.
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.Media;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Xamarin.Google.MLKit.Vision.Common;
using ZXing;
using ZXing.Client.Result;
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

		InputImage (Image image)
		{
			Image = image;
		}

		public Image Image { get; }

		/// <summary>
		/// The rotation is ignored here and the frame is scanned as stored. ML Kit turns the image
		/// by rotationDegrees before detecting.
		/// </summary>
		public static InputImage FromMediaImage (Image image, int rotationDegrees) => new InputImage (image);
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

			static readonly Dictionary<BarcodeFormat, int> formats = new () {
				[BarcodeFormat.CODE_128] = 1, [BarcodeFormat.CODE_39] = 2, [BarcodeFormat.CODE_93] = 4, [BarcodeFormat.CODABAR] = 8,
				[BarcodeFormat.DATA_MATRIX] = 16, [BarcodeFormat.EAN_13] = 32, [BarcodeFormat.EAN_8] = 64, [BarcodeFormat.ITF] = 128,
				[BarcodeFormat.QR_CODE] = 256, [BarcodeFormat.UPC_A] = 512, [BarcodeFormat.UPC_E] = 1024, [BarcodeFormat.PDF_417] = 2048,
				[BarcodeFormat.AZTEC] = 4096,
			};

			readonly BarcodeReaderGeneric reader = new () { Options = { TryHarder = true, PossibleFormats = formats.Keys.ToList () } };

			public GmsTask Process (InputImage image)
			{
				var barcodes = new ArrayList ();
				var frame = image.Image;
				foreach (var result in reader.DecodeMultiple (frame.Y, frame.Width, frame.Height, RGBLuminanceSource.BitmapFormat.Gray8) ?? []) {
					var parsed = ResultParser.parseResult (result);
					var xs = result.ResultPoints.Select (p => (int) p.X).ToArray ();
					var ys = result.ResultPoints.Select (p => (int) p.Y).ToArray ();
					barcodes.Add (new Barcode.Common.Barcode (parsed.DisplayResult, new Rect (xs.Min (), ys.Min (), xs.Max () + 1, ys.Max () + 1),
						formats [result.BarcodeFormat], ValueType (parsed.Type)));
				}
				var task = new GmsTask ();
				// The task is completed before it is returned. ML Kit finishes scanning
				// asynchronously.
				task.Complete (barcodes);
				return task;
			}

			static int ValueType (ParsedResultType type) => type switch {
				ParsedResultType.ADDRESSBOOK => 1,
				ParsedResultType.EMAIL_ADDRESS => 2,
				ParsedResultType.ISBN => 3,
				ParsedResultType.TEL => 4,
				ParsedResultType.PRODUCT => 5,
				ParsedResultType.SMS => 6,
				ParsedResultType.TEXT => 7,
				ParsedResultType.URI => 8,
				ParsedResultType.WIFI => 9,
				ParsedResultType.GEO => 10,
				ParsedResultType.CALENDAR => 11,
				_ => 0,
			};

			/// <summary>
			/// Empty in this stub, while ML Kit's Close releases the scanner's resources.
			/// </summary>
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

		/// <summary>
		/// The rotation is dropped here. ML Kit's builder stores it in the image it builds.
		/// </summary>
		public MediaMlImageBuilder SetRotation (int rotation) => this;

		public MlImage Build () => new MlImage ();
	}
}
