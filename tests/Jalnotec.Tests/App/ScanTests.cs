/*
 * Checks the scanner end to end: the camera permission, the torch, cancelling with back, and a
 * barcode in a camera frame opening the shop search. Frames are grayscale PNGs written to storage
 * with a ZXing-encoded code, and their paths are fed to the host with "camera". A code placed
 * above the hud rows leaves the scanner open, while one covering them is read.
 */
using System.IO;
using StbImageWriteSharp;
using Xunit;
using ZXing;

namespace Jalnotec.Tests.App
{
    public class ScanTests
    {
        [Fact]
        public void ScannerAsksForTheCameraAndOpensTheShopSearchOfTheCodeInItsFrame()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = DeviceJobTests.OnMain(server);

            Assert.Contains("prompt android.permission.CAMERA", app.Send("tap bottomBarScan"));
            // Denial keeps the user on the profile tab without opening the preview.
            var denied = app.Send("deny");
            Assert.DoesNotContain("#previewView", denied);
            Assert.Contains("#bottomBarProfile checked", denied);

            app.Send("tap bottomBarScan");
            app.Send("tap ok");
            var scanner = app.Send("allow");
            Assert.Contains("title \"Produktscanner\"", scanner);
            Assert.Contains("PreviewView #previewView", scanner);
            Assert.Contains("torch on", app.Send("tap flashButton"));
            // Back closes the scanner and switches the torch off.
            var cancelled = app.Send("back");
            Assert.DoesNotContain("#previewView", cancelled);
            Assert.Contains("#bottomBarProfile checked", cancelled);
            Assert.DoesNotContain("torch on", cancelled);

            // The page can open the scanner too, and the camera is already granted by now.
            Assert.Contains("PreviewView #previewView", app.Send("js startScanner"));
            // With top 0 the code fills rows 0 to 99, above the hud rows, so the scanner stays
            // open.
            Assert.Contains("PreviewView #previewView", app.Send($"camera {Frame(app, "top.png", 0)}"));
            // With top 150 the code fills rows 150 to 249, covering the hud rows 152 to 248, so it
            // is read and the search for its digits opens on the shop tab.
            var found = app.Send($"camera {Frame(app, "middle.png", 150)}");
            Assert.Contains($"WebView #webview url={server.BaseUrl}/suche?q=4006381333931\n", found);
            Assert.Contains("#bottomBarShop checked", found);
        }

        /// <summary>
        /// A 400 by 400 camera frame with an EAN-13 code 100 pixels high from the given row down; the frame's hud
        /// spans its middle rows 152 to 248.
        /// </summary>
        private static string Frame(HostSession app, string name, int top)
        {
            var code = new MultiFormatWriter().encode("4006381333931", BarcodeFormat.EAN_13, 400, 100);
            var pixels = new byte[400 * 400];
            for (int i = 0; i < pixels.Length; i++)
            {
                // The row within the code. For example, with top 150, pixel row 160 reads code row
                // 10; rows outside 0 to 99 stay white.
                int y = i / 400 - top;
                // The bit matrix is indexed column first, then row. A set bit gives a black pixel,
                // everything else is white.
                pixels[i] = (byte)(y >= 0 && y < 100 && code[i % 400, y] ? 0 : 255);
            }
            var file = Path.Combine(app.Storage, name);
            using var stream = File.Create(file);
            new ImageWriter().WritePng(pixels, 400, 400, ColorComponents.Grey, stream);
            return file;
        }
    }
}
