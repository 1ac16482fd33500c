/*
 * Shows a CameraX back-camera preview and runs ML Kit barcode analysis on its frames, raising
 * BarcodeAcquired for each new code. The constructor inflates the layout, but Init must be called
 * to find the views and request the camera provider; binding happens when CameraXViewModel reports
 * the provider. Frames reach Analyze, which hands them to the BarcodeScannerProcessor, and results
 * come back through OnBarcodeScanned, where repeats are suppressed. OnResume rebinds everything,
 * OnPause stops the current processor, and Dispose releases the provider and processor.
 */
using System;
using AndroidX.AppCompat.App;
using AndroidX.AppCompat.Widget;
using AndroidX.Camera.Core;
using AndroidX.Camera.Lifecycle;
using AndroidX.Camera.View;
using AndroidX.ConstraintLayout.Widget;
using Java.Lang;
using Java.Util.Concurrent;
using Jalnotec.Customer.Droid.Views.VisionBase;
using Android.Views;
using AndroidX.Core.Content;
using AndroidX.Lifecycle;
using Android.Util;
using Android.Widget;

namespace Jalnotec.Customer.Droid.Views
{
    public class MLScanView : Java.Lang.Object, IBarcodeScannerProcessorResult, ImageAnalysis.IAnalyzer
    {
        const string TAG = nameof(MLScanView);

        private readonly AppCompatActivity context;
        private PreviewView previewView;
        private GraphicOverlay graphicOverlay;
        private AppCompatToggleButton torchButton;
        private ProcessCameraProvider cameraProvider;
        private Preview previewUseCase;
        private ImageAnalysis analysisUseCase;
        private bool needUpdateGraphicOverlayImageSourceInfo;
        private IVisionImageProcessor imageProcessor;
        private ICamera camera;
        private CameraXViewModel cameraViewModel;

        public ConstraintLayout Content { get; }
        protected ConstraintLayout content;

        public event EventHandler<Barcode> BarcodeAcquired;

        /// <summary>
        /// Last reported code with its type, format and the time until which identical scans are
        /// ignored.
        /// </summary>
        private LastBarcode lastBarcode;

        private readonly TimeSpan offsetBetweenTwoScansOfSameCode = TimeSpan.FromSeconds(3);

        public MLScanView(AppCompatActivity context) : base()
        {
            this.context = context;
            Content = (ConstraintLayout)LayoutInflater.From(context).Inflate(Resource.Layout.cameraxlivepreview, null);
        }

        public void OnBarcodeScanned(string text, int barcodeValueType, MLBarcodeFormats format)
        {
            // Example: a code reported at 0 s expires at 3 s. The same text, type and format at 2
            // s is dropped without extending the expiry, and at 4 s it is reported again. A
            // different code is reported at once and replaces the record.
            if (lastBarcode != null && string.Equals(lastBarcode.Code, text, StringComparison.Ordinal) &&
                lastBarcode.BarcodeValueType == barcodeValueType && lastBarcode.Format == format &&
                DateTimeOffset.Now < lastBarcode.Expiration)
            {
                return;
            }

            lastBarcode = new LastBarcode(text, barcodeValueType, format, DateTimeOffset.Now + offsetBetweenTwoScansOfSameCode);
            // HasFlag reports true when every bit of QrCode is set in the format.
            var isQR = format.HasFlag(MLBarcodeFormats.QrCode);
            OnBarcodeAcquired(new Barcode(text, isQR));
        }

        internal void OnBarcodeAcquired(Barcode barcode)
        {
            BarcodeAcquired?.Invoke(this, barcode);
        }

        public virtual void OnBarcodeScanFailure(System.Exception ex)
        {
        }

        internal void Init()
        {
            content = Content.FindViewById<ConstraintLayout>(Resource.Id.cameraContainer);
            torchButton = Content.FindViewById<AppCompatToggleButton>(Resource.Id.flashButton);
            torchButton.Click += TorchButton_Click;
            previewView = Content.FindViewById<PreviewView>(Resource.Id.previewView);
            graphicOverlay = Content.FindViewById<GraphicOverlay>(Resource.Id.graphicOverlay);
            cameraViewModel = new CameraXViewModel(context);
            cameraViewModel.CameraProviderLiveDataChanged += CameraViewModel_CameraProviderLiveDataChanged;
            cameraViewModel.GetProcessCameraProvider();
        }

        private void CameraViewModel_CameraProviderLiveDataChanged(object sender, EventArgs e)
        {
            // Runs on the main executor once the provider future completes.
            cameraProvider = cameraViewModel.CameraProviderLiveData;
            BindAllCameraUseCases();
        }

        private void TorchButton_Click(object sender, EventArgs e)
        {
            camera?.CameraControl?.EnableTorch(torchButton.Checked);
        }

        private void BindAllCameraUseCases()
        {
            if (cameraProvider != null)
            {
                // Unbinding everything first keeps use cases from stacking when this runs again
                // from OnResume.
                cameraProvider.UnbindAll();
                BindPreviewUseCase();
                BindAnalysisUseCase();
            }
        }

        private void BindPreviewUseCase()
        {
            // Cleared so that, with no provider, the torch click does nothing.
            camera = null;
            if (cameraProvider == null)
            {
                return;
            }
            if (previewUseCase != null)
            {
                cameraProvider.Unbind(previewUseCase);
            }

            Preview.Builder builder = new Preview.Builder();
            previewUseCase = builder.Build();
            previewUseCase.SetSurfaceProvider(previewView.SurfaceProvider);
            camera = cameraProvider.BindToLifecycle(context, CameraSelector.DefaultBackCamera, previewUseCase);
            // The torch button is usable only when the bound camera reports a flash unit.
            torchButton.Enabled = camera?.CameraInfo?.HasFlashUnit ?? false;
        }

        private void BindAnalysisUseCase()
        {
            if (cameraProvider == null)
            {
                return;
            }
            if (analysisUseCase != null)
            {
                cameraProvider.Unbind(analysisUseCase);
            }
            // A stopped processor closes its scanner, so each binding builds a new
            // BarcodeScannerProcessor.
            if (imageProcessor != null)
            {
                imageProcessor.Stop();
            }
            try
            {
                imageProcessor = new BarcodeScannerProcessor(context, this);
            }
            catch (System.Exception e)
            {
                // If the processor can't be created, a toast is shown and no analysis use case is
                // bound; the preview stays bound.
                Toast? toast = Toast.MakeText(context, "Can not create image processor: " + e.Message, ToastLength.Long);
                toast?.Show();
                return;
            }

            var builder = new ImageAnalysis.Builder();
            analysisUseCase = builder.Build();

            // Makes the next analysed frame push its size to the overlay after each rebind.
            needUpdateGraphicOverlayImageSourceInfo = true;
            // The analyzer runs on the main thread's executor, so Analyze and the overlay updates
            // happen on the UI thread.
            analysisUseCase.SetAnalyzer(ContextCompat.GetMainExecutor(context), this);
            cameraProvider.BindToLifecycle(context, CameraSelector.DefaultBackCamera, analysisUseCase);
        }

        public void Analyze(IImageProxy imageProxy)
        {
            Log.Info(TAG, $"Needs update {needUpdateGraphicOverlayImageSourceInfo}");
            if (needUpdateGraphicOverlayImageSourceInfo)
            {
                bool isImageFlipped = false;
                int rotationDegrees = imageProxy.ImageInfo.RotationDegrees;
                // At 90 or 270 degrees the frame is upright only after rotation, so width and
                // height are swapped; e.g. a 640x480 frame at 90 gives the overlay 480x640.
                if (rotationDegrees == 0 || rotationDegrees == 180)
                {
                    graphicOverlay.SetImageSourceInfo(imageProxy.Width, imageProxy.Height, isImageFlipped);
                }
                else
                {
                    graphicOverlay.SetImageSourceInfo(imageProxy.Height, imageProxy.Width, isImageFlipped);
                }
                needUpdateGraphicOverlayImageSourceInfo = false;
            }
            try
            {
                Log.Info(TAG, "Entering processor");
                imageProcessor.ProcessImageProxy(imageProxy, graphicOverlay);
                Log.Info(TAG, "Exiting processor");

            }
            catch (Xamarin.Google.MLKit.Common.MlKitException e)
            {
                // Only ML Kit exceptions are logged here; others propagate out of Analyze.
                Log.Error(TAG, "Failed to process image. Error: " + e.Message);
            }
        }

        class LastBarcode {
            public string Code { get; }
            public int BarcodeValueType { get; }
            public MLBarcodeFormats Format { get; }
            public DateTimeOffset Expiration { get; }

            public LastBarcode(string code, int barcodeValueType, MLBarcodeFormats format, DateTimeOffset expiration)
            {
                Code = code;
                BarcodeValueType = barcodeValueType;
                Format = format;
                Expiration = expiration;
            }
        }

        /// <summary>
        /// Event payload with the scanned text and whether the format has the QR flag.
        /// </summary>
        public class Barcode : EventArgs
        {
            public string Code { get; }
            public bool IsQR { get; }

            public Barcode(string code, bool isQR)
            {
                Code = code;
                IsQR = isQR;
            }
        }

        internal void OnResume()
        {
            BindAllCameraUseCases();
        }

        internal void OnPause()
        {
            // Only stops the processor; use cases stay bound until OnResume unbinds and rebinds
            // them with a new processor.
            imageProcessor?.Stop();
        }

        protected override void Dispose(bool disposing)
        {
            // Cleanup runs only when disposing: use cases are unbound before the provider is
            // disposed, then the processor is stopped.
            if (disposing) {
                if (cameraProvider != null)
                {
                    cameraProvider.UnbindAll();
                    cameraProvider.Dispose();
                    cameraProvider = null;
                }
                if (imageProcessor != null)
                {
                    imageProcessor.Stop();
                    imageProcessor = null;
                }
            }
            base.Dispose(disposing);

        }
    }
}
