using AndroidX.Camera.Core;

namespace Jalnotec.Customer.Droid.Views.VisionBase
{
    /// <summary>
    /// Recognizes what camera frames show, drawing the results on an overlay.
    /// </summary>
    public interface IVisionImageProcessor
    {
        void ProcessImageProxy(IImageProxy image, GraphicOverlay graphicOverlay);

        void Stop();
    }

    /// <summary>
    /// Receives the codes a barcode processor reports, or its failure.
    /// </summary>
    public interface IBarcodeScannerProcessorResult
    {
        void OnBarcodeScanned(string text, int barcodeValueType, MLBarcodeFormats format);

        void OnBarcodeScanFailure(System.Exception ex);
    }

    /// <summary>
    /// ML Kit's barcode format values.
    /// </summary>
    [System.Flags]
    public enum MLBarcodeFormats
    {
        Ean13 = 32,
        QrCode = 256
    }
}
