/*
 * Checks how push messages and page calls reach the SDK and analytics, mostly by reading host
 * state back with the "state sdk", "state analytics" and "state page" commands. Logged-in sessions
 * come from WebScreenTests.LogIn; only the token test runs without a server.
 */
using System.IO;
using Xunit;
using static Jalnotec.Tests.App.WebScreenTests;

namespace Jalnotec.Tests.App
{
    public class PushAndTrackingTests
    {
        /// <summary>
        /// A navigate push whose payload is itself a JSON string holding the target path. Both the
        /// running-app and cold-start tests use it.
        /// </summary>
        private const string NavigatePush = """{"title":"Neu","body":"Angebote","event":"navigate","payload":"{\"url\":\"/angebote\"}"}""";

        [Fact]
        public void PushTokenReachesTheSdk()
        {
            using var app = HostSession.Start();

            app.Send("push token tok-1");

            Assert.Contains("sdk token tok-1\n", app.Send("state sdk"));
        }

        [Fact]
        public void NavigatePushOpenedOnTheMainScreenLoadsItsPageInTheShop()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = LogIn(server);

            Assert.Contains("notification \"Neu\" \"Angebote\"", app.Send("push message " + NavigatePush));
            // Opening the notification loads the payload path under the shop base URL, switches to
            // the shop tab and removes the notification.
            var screen = app.Send("open notification");

            Assert.Contains($"WebView #webview url={server.BaseUrl}/angebote\n", screen);
            Assert.Contains("BottomBarToggleButton #bottomBarShop checked", screen);
            Assert.DoesNotContain("notification", screen);
        }

        [Fact]
        public void NavigatePushOpenedWhileTheAppIsNotRunningStartsItOnItsPage()
        {
            using var server = ShopServer.Server.Start(0);
            using var first = LogIn(server);
            first.Quit();

            // "--from-push" starts the app as if launched from the push, so it opens straight on
            // the push's page.
            using var app = first.StartAgain("--from-push", NavigatePush);

            Assert.Contains($"WebView #webview url={server.BaseUrl}/angebote\n", app.Screen);
            Assert.Contains("BottomBarToggleButton #bottomBarShop checked", app.Screen);
        }

        [Fact]
        public void TrackingAllowedSetsTheShoppersContactAndDisallowedStopsAnalyticsClearsItAndIsSaved()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = LogIn(server);
            // Allowing tracking sets the SDK contact. Disallowing it sets no contact, turns
            // analytics collection off and saves the flag to prefs.json.
            Assert.Contains("contact 7002 \"A100042\"", app.Send("js setTrackingAllowed true"));

            Assert.DoesNotContain("contact", app.Send("js setTrackingAllowed false"));
            Assert.Contains("analytics collection off\n", app.Send("state analytics"));
            Assert.Contains("\"IsTrackingAllowed\":false", File.ReadAllText(Path.Combine(app.Storage, "shared_prefs", "prefs.json")));
        }

        [Fact]
        public void PageOutcomesBecomeSdkCustomEvents()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = LogIn(server);

            app.Send("js sendOutcome x");
            app.Send("js sendOutcomeWithValue x 2.5");

            // The two outcomes become custom events in call order, and the value is passed as a
            // string attribute.
            Assert.Contains("sdk event x\nsdk event x value=\"2.5\"\n", app.Send("state sdk"));
        }

        [Fact]
        public void PageAskingForTheVersionIsToldVersion3()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = LogIn(server);

            app.Send("js getVersion");

            // The version request is answered by a script call to the page's setVersion with 3.
            Assert.Contains("page script window.consumer.setVersion(3)\n", app.Send("state page"));
        }
    }
}
