/*
 * Runs the ML Kit barcode scanner on camera frames and reports the results. DoTheProcessAsync
 * turns the scanner's Play services task into a .NET task through TaskCompleteListener. On
 * success, every detected barcode is drawn on the overlay, and only those with a display value
 * whose box overlaps the central HUD area go to the callback. Failures go to the callback's
 * OnBarcodeScanFailure, and Stop closes the scanner.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Xamarin.Google.Android.Odml.Image;
using Xamarin.Google.MLKit.Vision.Barcode.Common;
using Xamarin.Google.MLKit.Vision.BarCode;
using Xamarin.Google.MLKit.Vision.Common;

namespace Jalnotec.Customer.Droid.Views.VisionBase
{
    public class BarcodeScannerProcessor : VisionProcessorBase<Java.Util.ArrayList>
    {
        private const string TAG = "BarcodeProcessor";

        private readonly float hudWidthSpanRatio;
        private readonly float hudHeightSpanRatio;
        private readonly float hudStrokeWidth;

        private readonly IBarcodeScannerProcessorResult callback;

        private readonly IBarcodeScanner barcodeScanner;

        public BarcodeScannerProcessor(Context context,
            IBarcodeScannerProcessorResult callback) : base(context)
        {

            this.callback = callback;
            // The span ratios are read as raw floats from dimension resources, while the stroke
            // width is converted to pixels.
            var outValue = new Android.Util.TypedValue();
            context.Resources.GetValue(Resource.Dimension.barcode_hud_width_span, outValue, true);
            hudWidthSpanRatio = outValue.Float;
            context.Resources.GetValue(Resource.Dimension.barcode_hud_height_span, outValue, true);
            hudHeightSpanRatio = outValue.Float;
            hudStrokeWidth = context.Resources.GetDimension(Resource.Dimension.barcode_hud_stroke_width);
            barcodeScanner = BarcodeScanning.Client;
        }

        public override void Stop()
        {
            base.Stop();
            // The scanner client is closed after the base stops, so this instance can't scan
            // again.
            barcodeScanner.Close();
        }

        protected override void OnSuccess(Java.Util.ArrayList barcodes, GraphicOverlay graphicOverlay)
        {
            // Task completed successfully
            for (int i = 0; i < barcodes.Size(); i++)
            {
                var barcode = barcodes.Get(i).JavaCast<Xamarin.Google.MLKit.Vision.Barcode.Common.Barcode>();
                if (barcode != null)
                {
                    graphicOverlay.Add(new BarcodeGraphic(graphicOverlay, barcode));
                    // The HUD test uses the overlay's image size, which Analyze sets from the
                    // frame, swapping width and height for 90 or 270 degree rotation.
                    if (barcode.DisplayValue != null && IsBarcodeInHud(barcode.BoundingBox, new Rect(0, 0,
                        graphicOverlay.ImageWidth, graphicOverlay.ImageHeight)))
                    {
                        callback.OnBarcodeScanned(barcode.DisplayValue, barcode.ValueType, (MLBarcodeFormats)barcode.Format);
                    }
                }
            }
        }

        /// <summary>
        /// Shrinks the image bounds to the HUD, insets it further by the stroke width, and returns
        /// true if the barcode box overlaps it at all. Example: 1000x800 with spans 0.8 and 0.5 and
        /// stroke 4 gives w 100, h 200 and a HUD of (104, 204, 896, 596). A null box returns false.
        /// </summary>
        private bool IsBarcodeInHud(Android.Graphics.Rect barcode, Android.Graphics.Rect screenBounds)
        {
            if (barcode != null)
            {
                var w = (screenBounds.Width() * (1.0f - hudWidthSpanRatio)) / 2.0f;
                var h = (screenBounds.Height() * (1.0f - hudHeightSpanRatio)) / 2.0f;
                return new Rect(
                    Convert.ToInt32(w + hudStrokeWidth),
                    Convert.ToInt32(h + hudStrokeWidth),
                    Convert.ToInt32(screenBounds.Width() - w - hudStrokeWidth),
                    Convert.ToInt32(screenBounds.Height() - h - hudStrokeWidth))
                    .Intersect(barcode);
            }
            return false;
        }

        protected override void DoTheProcess(MlImage image) { }

        protected override Task<Java.Util.ArrayList> DoTheProcessAsync(InputImage image)
        {
            var taskCompletionSource = new TaskCompletionSource<Java.Util.ArrayList>();
            var completeListener = new TaskCompleteListener(taskCompletionSource);

            // The returned task finishes when the listener sets the source's result, cancellation
            // or exception.
            barcodeScanner.Process(image).AddOnCompleteListener(completeListener);
            return taskCompletionSource.Task;
        }

        protected override void OnFailure(System.Exception ex)
        {
            callback.OnBarcodeScanFailure(ex);
        }
    }
}
