/*
 * Checks the app's Android views. DroidApp.Start builds the app with a fresh storage folder, and
 * each test disposes it. ShowMain lays out and binds the main screen, which the first two tests
 * inspect and click. The other tests build a single view or client directly and drive it through
 * its callbacks. The QR test reads the rendered bitmap back with ZXing to prove the image encodes
 * the card string.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Jalnotec.Customer.Droid;
using Jalnotec.Customer.Droid.Binders.Core;
using Jalnotec.Customer.Droid.Core;
using Jalnotec.Customer.Droid.Services.Implementation;
using Jalnotec.Customer.Droid.Views;
using Jalnotec.Customer.Droid.Views.Pluscard;
using Jalnotec.Customer.Droid.Views.VisionBase;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.ViewModels;
using Xunit;
using ZXing;
using ZXing.Common;
using ZXing.QrCode;

namespace Jalnotec.Tests.Droid
{
    public class DroidJobTests
    {
        [Fact]
        public void MainScreenShowsTheWebHostAndTheFiveTabBottomBar()
        {
            using var app = DroidApp.Start();

            var (root, viewModel) = app.ShowMain();

            var webView = root.FindViewById<WebView>(Resource.Id.webview);
            Assert.Equal(ViewStates.Visible, root.FindViewById<FrameLayout>(Resource.Id.host).Visibility);
            Assert.Equal(ViewStates.Gone, root.FindViewById<FrameLayout>(Resource.Id.native_host).Visibility);
            // JavaScript must be on, and the view model's WebBridge must be registered as the
            // "consumer" interface that pages call into.
            Assert.True(webView.Settings.JavaScriptEnabled);
            Assert.Same(viewModel.WebBridge, webView.JavascriptInterfaces["consumer"]);
            var bar = root.FindViewById<BottomBarView>(Resource.Id.bottomBar);
            // The bar's children, in order, must be the five tabs, compared by their descriptions
            // from Strings.
            Assert.Equal(new[] { Strings.Pluscard, Strings.MyJalnotec, Strings.Shop, Strings.Scan, Strings.Profile },
                Enumerable.Range(0, bar.ChildCount).Select(i => ((BottomBarToggleButton)bar.GetChildAt(i)).Description));
        }

        [Fact]
        public void TappingATabNavigatesToItsSection()
        {
            using var app = DroidApp.Start();
            var (root, viewModel) = app.ShowMain();
            var bar = root.FindViewById<BottomBarView>(Resource.Id.bottomBar);

            // Clicking Profile sets the section, checks the button and loads an address under
            // RootUrl into the web view.
            bar.Profile.PerformClick();

            Assert.Equal(MainSection.Profile, viewModel.Section);
            Assert.True(bar.Profile.Checked);
            Assert.StartsWith(Globals.RootUrl, root.FindViewById<WebView>(Resource.Id.webview).Url);
        }

        [Fact]
        public void WebViewBinderHandsAFinishedPageAddressToTheViewModel()
        {
            using var app = DroidApp.Start();
            var viewModel = app.Resolve<MainViewModel>();
            var webView = new WebView(app.Activity, null);
            var webViewClient = new JalnotecWebViewClient(app.Activity);
            var chromeClient = new JalnotecWebChromeClient(app.Activity, app.Resolve<IPermissionManager>());
            // The binder links the web view, both clients and the view model, and is disposed at
            // the end of the test.
            using var binder = new WebViewBinder(webView, webViewClient, chromeClient, viewModel, new ProgressBar(app.Activity, null));

            // Calling OnPageFinished directly makes the binder copy the URL to Address and mark
            // the first page as loaded.
            webViewClient.OnPageFinished(webView, Globals.RootUrl + "/profil");

            Assert.Equal(Globals.RootUrl + "/profil", viewModel.Address);
            Assert.True(viewModel.IsFirstPageLoaded);
        }

        [Fact]
        public void LoyaltyCardRendersTheQrCodeOfTheCardString()
        {
            using var app = DroidApp.Start();
            var card = new LoyaltyCardView(app.Activity) { QrCode = "2500001234567" };

            // Layout gives the view a size so that it renders its QR bitmap.
            card.Layout(0, 0, 1080, 2340);

            var bitmap = ((BitmapDrawable)card.FindViewById<ImageView>(Resource.Id.qrCode).Drawable).Bitmap;
            // Each pixel becomes one gray byte, taken from the low byte of the ARGB value (the
            // blue channel). That is enough for a black and white code.
            var gray = new byte[bitmap.Width * bitmap.Height];
            for (int y = 0; y < bitmap.Height; y++)
                for (int x = 0; x < bitmap.Width; x++)
                    gray[y * bitmap.Width + x] = (byte)(bitmap.GetPixel(x, y) & 0xFF);
            // HybridBinarizer turns the gray image into black and white for QRCodeReader, and
            // decoding must give back the card string exactly.
            var result = new QRCodeReader().decode(new BinaryBitmap(new HybridBinarizer(new RGBLuminanceSource(gray, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.Gray8))));
            Assert.Equal("2500001234567", result.Text);
        }
        [Fact]
        public void TheScannerIgnoresTheSameCodeAgainWithinThreeSeconds()
        {
            using var app = DroidApp.Start();
            var scanView = new MLScanView(app.Activity);
            var codes = new List<string>();
            scanView.BarcodeAcquired += (sender, barcode) => codes.Add(barcode.Code);

            // The same EAN-13 code is scanned twice right away, so only the first scan is
            // reported. A different code that follows is still reported.
            scanView.OnBarcodeScanned("4006381333931", 5, MLBarcodeFormats.Ean13);
            scanView.OnBarcodeScanned("4006381333931", 5, MLBarcodeFormats.Ean13);
            scanView.OnBarcodeScanned("4012345678901", 5, MLBarcodeFormats.Ean13);

            Assert.Equal(new[] { "4006381333931", "4012345678901" }, codes);
        }
    }
}
