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
        Unknown = -1,
        All = 0,
        Code128 = 1,
        Code39 = 2,
        Code93 = 4,
        Codabar = 8,
        DataMatrix = 16,
        Ean13 = 32,
        Ean8 = 64,
        Itf = 128,
        QrCode = 256,
        UpcA = 512,
        UpcE = 1024,
        Pdf417 = 2048,
        Aztec = 4096
    }
}
