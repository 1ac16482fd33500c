/*
 * Drives the app's main-screen device jobs through HostSession against a shop server started for
 * each test, and asserts on the text screens each command returns. Most tests begin with OnMain,
 * which logs in and answers the two prompts that follow login, so they start on the main screen.
 * The storage and location tests start the session themselves instead, either to see those first
 * prompts or to run as an older SDK. Files the app writes are read straight from app.Storage.
 * Tests that restart the app call Quit and then StartAgain, so the second process reuses the same
 * storage.
 */
using System.IO;
using Xunit;

namespace Jalnotec.Tests.App
{
    /// <summary>
    /// The main screen's jobs that go through the device: downloads, printing, file upload, rate-me, links to other
    /// apps, permission prompts, location and geofencing, and media for the ID age check.
    /// </summary>
    public class DeviceJobTests
    {
        /// <summary>
        /// The screen line for the camera permission prompt, expected by the file chooser, scanner
        /// rationale and age-check tests.
        /// </summary>
        private const string Camera = "prompt android.permission.CAMERA";

        /// <summary>
        /// Logged in on the main screen, notifications allowed and the location rationale cancelled.
        /// </summary>
        internal static HostSession OnMain(ShopServer.Server server)
        {
            // Order matters: after login the notification prompt comes first and the location
            // rationale dialog second, as AcceptedLocationTurnsGeofencingOnNowAndAtTheNextStart
            // shows step by step, so "allow" answers the first and "tap cancel" dismisses the
            // second.
            var app = WebScreenTests.LogIn(server);
            app.Send("allow");
            // The cancelled rationale is remembered; ACancelledLocationRationaleIsNotShownAgain
            // relies on that after a restart.
            app.Send("tap cancel");
            return app;
        }

        [Fact]
        public void APdfLinkDownloadsWithTheProfileCookieAndOpensInAViewer()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = OnMain(server);

            // The relative link is resolved against the shop. The file is saved under Download in
            // storage and opened through the file provider with a VIEW intent.
            var opened = app.Send("link /rechnungen/2024-03.pdf");

            Assert.Contains("intent Intent { act=android.intent.action.VIEW dat=content://ch.jalnotec.fileprovider/Download/2024-03.pdf typ=application/pdf flg=0x40000001 }", opened);
            Assert.StartsWith("%PDF", File.ReadAllText(Path.Combine(app.Storage, "Download", "2024-03.pdf")));
            // A scheme the app does not download shows the error toast instead of an intent.
            Assert.Contains("toast \"Fehler\"", app.Send("link ftp://127.0.0.1/agb.pdf"));
            // After logout the next invoice link opens no viewer and leaves no file, which ties
            // the download to the logged-in profile.
            app.Send("link /logout");
            Assert.DoesNotContain("intent", app.Send("link /rechnungen/2024-04.pdf"));
            Assert.False(File.Exists(Path.Combine(app.Storage, "Download", "2024-04.pdf")));
        }

        [Fact]
        public void PrintQueuesAnA4JobForThePageAndAFailedJobShowsTheToast()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = OnMain(server);

            // The page's print call queues an A4 job named after the current page path.
            Assert.Contains("print \"/profil\" ISO_A4 queued", app.Send("js print"));
            // "printer off" makes the next job fail, and that one failure must both be reported
            // and show the toast.
            app.Send("printer off");
            var failed = app.Send("js print");
            Assert.Contains("print \"/profil\" ISO_A4 failed", failed);
            Assert.Contains("toast \"Das Dokument konnte nicht gedruckt werden\"", failed);
        }

        [Fact]
        public void AFileInputOpensTheChooserWithTheCameraForImagesAndGetsThePickedFileOrNull()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = OnMain(server);
            // A real file under storage, so the path handed back to the page exists.
            var picked = Path.Combine(app.Storage, "photo.jpg");
            File.WriteAllText(picked, "jpeg");

            // An image accept type needs the camera permission first, because the chooser then
            // offers a capture intent.
            Assert.Contains(Camera, app.Send("file image/*"));
            var chooser = app.Send("allow");
            // The assertion stops at the capture file's prefix, so the rest of that file's name is
            // not checked.
            Assert.Contains("intent for result Intent { act=android.intent.action.CHOOSER extras={android.intent.extra.INTENT=Intent { act=android.intent.action.CHOOSER extras={android.intent.extra.INTENT=Intent { act=android.intent.action.GET_CONTENT typ=*/* cat=android.intent.category.OPENABLE extras={android.intent.extra.MIME_TYPES=[image/*]} }, android.intent.extra.TITLE=Bildquelle auswählen, android.intent.extra.INITIAL_INTENTS=[Intent { act=android.media.action.IMAGE_CAPTURE extras={output=content://ch.jalnotec.fileprovider/Android/data/ch.jalnotec/files/Pictures/camera_capture", chooser);
            // The picked file reaches the page as a file URI.
            Assert.Contains($"page file file://{picked}\n", app.Send("pick " + picked));

            // For a non-image type the chooser has a null title and no capture entry.
            Assert.Contains("intent for result Intent { act=android.intent.action.CHOOSER extras={android.intent.extra.INTENT=Intent { act=android.intent.action.GET_CONTENT typ=*/* cat=android.intent.category.OPENABLE extras={android.intent.extra.MIME_TYPES=[application/pdf]} }, android.intent.extra.TITLE=null} }", app.Send("file application/pdf"));
            // Cancelling the chooser hands the page null.
            Assert.Contains("page file null\n", app.Send("pick cancel"));
        }

        [Fact]
        public void RateMeLaunchesThePlayReviewSheet()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = OnMain(server);

            // The page's rate-me call opens the in-app review sheet.
            Assert.Contains("review sheet", app.Send("js rateMeRequested"));
        }

        [Fact]
        public void ShareStoreAndArLinksStartTheIntentsTheAppBuilds()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = OnMain(server);
            // Shared prefixes of the expected intents. The share and AR links are all built from
            // one encoded product URL.
            const string view = "intent Intent { act=android.intent.action.VIEW dat=";
            const string send = "intent Intent { act=android.intent.action.SEND typ=text/plain flg=0x10000000 pkg=";
            const string facebook = "https://www.facebook.com/sharer.php?u=https%3A%2F%2Fshop%2Fkaffee";
            const string pinterest = "https://pinterest.com/pin/create/button/?url=https%3A%2F%2Fshop%2Fkaffee&media=https%3A%2F%2Fshop%2Fk.jpg";
            const string ar = "intent://arvr.google.com/scene-viewer/1.0?file=https://shop/k.glb#Intent;scheme=https;package=com.google.ar.core;action=android.intent.action.VIEW;S.browser_fallback_url=https%3A%2F%2Fshop%2Fkaffee;end;";

            // With none of the target apps installed, share links open as plain VIEW intents, the
            // chat share shows the not-installed toast, the store link becomes an http store URL
            // with the id parameter filled in, and the AR intent URL opens its fallback URL.
            Assert.Contains($"{view}{facebook} flg=0x10000000 }}", app.Send("link " + facebook));
            Assert.Contains($"{view}{pinterest} flg=0x10000000 }}", app.Send("link " + pinterest));
            Assert.Contains($"{view}mailto:?body=https%3A%2F%2Fshop%2Fkaffee flg=0x10000000 }}", app.Send("link mailto:?body=https%3A%2F%2Fshop%2Fkaffee"));
            Assert.Contains("toast \"Whatsapp ist nicht installiert, um den Service nutzen zu können\"", app.Send("link whatsapp://send?text=https%3A%2F%2Fshop%2Fkaffee"));
            Assert.Contains($"{view}http://play.google.com/store/apps/details?id=ch.jalnotec flg=0x10000000 }}", app.Send("link market://details?=ch.jalnotec"));
            Assert.Contains($"{view}https://shop/kaffee }}", app.Send("link " + ar));

            // Once the packages are installed, each link goes to its app: shares become SEND
            // intents to the package carrying the URL as text, the store link keeps the market
            // scheme, and the AR link opens the scene viewer in the AR package with the fallback
            // URL as an extra.
            foreach (var package in new[] { "com.whatsapp", "com.facebook.katana", "com.android.vending", "com.google.ar.core" })
            {
                app.Send("install " + package);
            }
            Assert.Contains($"{send}com.whatsapp extras={{android.intent.extra.TEXT=https%3A%2F%2Fshop%2Fkaffee}} }}", app.Send("link whatsapp://send?text=https%3A%2F%2Fshop%2Fkaffee"));
            Assert.Contains($"{send}com.facebook.katana extras={{android.intent.extra.TEXT=https%3A%2F%2Fshop%2Fkaffee}} }}", app.Send("link " + facebook));
            Assert.Contains($"{view}market://details?id=ch.jalnotec flg=0x10000000 }}", app.Send("link market://details?=ch.jalnotec"));
            Assert.Contains($"{view}https://arvr.google.com/scene-viewer/1.0?file=https://shop/k.glb flg=0x10000000 pkg=com.google.ar.core cat=android.intent.category.BROWSABLE extras={{browser_fallback_url=https://shop/kaffee}} }}", app.Send("link " + ar));
        }

        [Fact]
        public void AfterADenialARationaleSnackbarComesFirstItsOkPromptsAndDismissingItCancels()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = OnMain(server);
            const string rationale = "snackbar \"Diese App benötigt Zugriff auf die Kamera, um Bilder und Dokumente zu scannen.\" [ok: OK]";

            // The first request shows the system prompt with no rationale.
            Assert.Contains(Camera, app.Send("tap bottomBarScan"));
            app.Send("deny");
            // After a denial the rationale snackbar comes before the prompt, and its OK leads to
            // the prompt.
            Assert.Contains(rationale, app.Send("tap bottomBarScan"));
            Assert.Contains(Camera, app.Send("tap ok"));
            app.Send("deny");
            // After a second denial, tapping cancel on the rationale dismisses it without
            // prompting, and the next scan tap shows the rationale again.
            app.Send("tap bottomBarScan");
            Assert.DoesNotContain("snackbar", app.Send("tap cancel"));
            Assert.Contains(rationale, app.Send("tap bottomBarScan"));
        }

        [Fact]
        public void BelowApi29ADownloadAsksForStorageAlwaysWithTheRationaleAndNotificationsAreNotAsked()
        {
            using var server = ShopServer.Server.Start(0);
            // "--sdk 28" runs the host as an older Android. Here login goes straight to the
            // location dialog with no notification prompt.
            using var app = HostSession.Start(server, "--sdk", "28");

            Assert.Contains("dialog \"JALNOTEC IN IHRER NÄHE\"", app.Send("tap intro_page_login"));
            app.Send("tap cancel");
            // A download first shows the storage rationale. OK leads to the write-storage prompt,
            // and allowing it continues into the viewer intent.
            Assert.Contains("snackbar \"App benötigt Erlaubnis auf öffentliche Ordner zuzugreifen, um PDF anzuzeigen\" [ok: OK]", app.Send("link /agb.pdf"));
            Assert.Contains("prompt android.permission.WRITE_EXTERNAL_STORAGE", app.Send("tap ok"));
            Assert.Contains("intent Intent { act=android.intent.action.VIEW dat=content://ch.jalnotec.fileprovider/Download/agb.pdf", app.Send("allow"));
        }

        [Fact]
        public void AcceptedLocationTurnsGeofencingOnNowAndAtTheNextStart()
        {
            using var server = ShopServer.Server.Start(0);
            // Started directly rather than through OnMain, so every prompt after login is visible.
            using var first = HostSession.Start(server);

            Assert.Contains("prompt android.permission.POST_NOTIFICATIONS", first.Send("tap intro_page_login"));
            Assert.Contains("dialog \"JALNOTEC IN IHRER NÄHE\"", first.Send("allow"));
            // Fine location is asked first and background location only after it is granted.
            // Granting both turns geofencing on.
            Assert.Contains("prompt android.permission.ACCESS_FINE_LOCATION", first.Send("tap ok"));
            Assert.Contains("prompt android.permission.ACCESS_BACKGROUND_LOCATION", first.Send("allow"));
            Assert.Contains("geofencing on", first.Send("allow"));
            // Quit before StartAgain so the new process reuses this storage. The saved choice
            // turns geofencing on at start with no dialog or prompt.
            first.Quit();

            using var again = first.StartAgain();
            Assert.Contains("geofencing on", again.Screen);
            Assert.DoesNotContain("dialog", again.Screen);
            Assert.DoesNotContain("prompt", again.Screen);
        }

        [Fact]
        public void ACancelledLocationRationaleIsNotShownAgain()
        {
            using var server = ShopServer.Server.Start(0);
            using var first = OnMain(server);
            first.Quit();

            using var again = first.StartAgain();
            // OnMain cancelled the rationale, so after a restart the main screen shows neither the
            // dialog nor geofencing.
            Assert.Contains("BottomBarView #bottomBar", again.Screen);
            Assert.DoesNotContain("dialog", again.Screen);
            Assert.DoesNotContain("geofencing", again.Screen);
        }

        [Fact]
        public void OnlyTheAgeCheckOriginGetsCameraAndMicrophone()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = OnMain(server);

            // A media request without an origin is denied outright. The age-check origin gets the
            // camera prompt, then the microphone prompt, and once both are allowed the page is
            // granted video and audio capture.
            Assert.Contains("page media denied", app.Send("media"));
            Assert.Contains(Camera, app.Send("media https://ident.online-ident.ch"));
            Assert.Contains("prompt android.permission.RECORD_AUDIO", app.Send("allow"));
            Assert.Contains("page media granted android.webkit.resource.VIDEO_CAPTURE android.webkit.resource.AUDIO_CAPTURE", app.Send("allow"));
        }
    }
}
