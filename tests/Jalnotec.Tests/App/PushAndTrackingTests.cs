using System.IO;
using Xunit;

namespace Jalnotec.Tests.App
{
    public class PushAndTrackingTests
    {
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
            using var app = HostSession.Start(("JALNOTEC_ROOT_URL", server.BaseUrl));
            app.Send("tap intro_page_login");

            Assert.Contains("notification \"Neu\" \"Angebote\"", app.Send("push message " + NavigatePush));
            var screen = app.Send("open notification");

            Assert.Contains($"WebView #webview url={server.BaseUrl}/angebote\n", screen);
            Assert.Contains("BottomBarToggleButton #bottomBarShop checked", screen);
        }

        [Fact]
        public void NavigatePushOpenedWhileTheAppIsNotRunningStartsItOnItsPage()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = HostSession.Start(("JALNOTEC_ROOT_URL", server.BaseUrl));
            app.Send("tap intro_page_login");
            app.Quit();

            using var again = app.StartAgain("--from-push", NavigatePush);

            Assert.Contains($"WebView #webview url={server.BaseUrl}/angebote\n", again.Screen);
            Assert.Contains("BottomBarToggleButton #bottomBarShop checked", again.Screen);
        }

        [Fact]
        public void TrackingAllowedWhileLoggedInSetsTheShoppersContact()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = HostSession.Start(("JALNOTEC_ROOT_URL", server.BaseUrl));
            app.Send("tap intro_page_login");

            app.Send("js setTrackingAllowed true");

            Assert.Contains("sdk contact 7002 A100042\n", app.Send("state sdk"));
        }

        [Fact]
        public void TrackingDisallowedStopsAnalyticsClearsTheContactAndIsSaved()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = HostSession.Start(("JALNOTEC_ROOT_URL", server.BaseUrl));
            app.Send("tap intro_page_login");
            app.Send("js setTrackingAllowed true");

            app.Send("js setTrackingAllowed false");

            Assert.Contains("analytics collection off\n", app.Send("state analytics"));
            Assert.Contains("sdk contact none\n", app.Send("state sdk"));
            Assert.Contains("\"IsTrackingAllowed\":false", File.ReadAllText(Path.Combine(app.Storage, "shared_prefs", "prefs.json")));
        }

        [Fact]
        public void PageOutcomesBecomeSdkCustomEvents()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = HostSession.Start(("JALNOTEC_ROOT_URL", server.BaseUrl));
            app.Send("tap intro_page_login");

            app.Send("js sendOutcome x");
            app.Send("js sendOutcomeWithValue x 2.5");

            Assert.Contains("sdk event x {}\nsdk event x {\"value\":\"2.5\"}\n", app.Send("state sdk"));
        }

        [Fact]
        public void PageAskingForTheVersionIsToldVersion3()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = HostSession.Start(("JALNOTEC_ROOT_URL", server.BaseUrl));
            app.Send("tap intro_page_login");

            app.Send("js getVersion");

            Assert.Contains("page script window.consumer.setVersion(3)\n", app.Send("state page"));
        }

        [Fact]
        public void LoginScreenAndButtonsAreTrackedAsAnalyticsEvents()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = HostSession.Start(("JALNOTEC_ROOT_URL", server.BaseUrl));

            app.Send("tap intro_page_login");
            app.Send("tap bottomBarShop");

            var analytics = app.Send("state analytics");
            Assert.Contains("analytics event openScreen {\"screenName\":\"App Homescreen\"}\n", analytics);
            Assert.Contains("analytics event genericEvent {\"category\":\"App Button\",\"action\":\"Click\",\"label\":\"Login\",\"screenName\":\"App Homescreen\"}\n", analytics);
            Assert.Contains("analytics event userIdPushed {\"userId\":\"8d3f2a61\"}\n", analytics);
            Assert.Contains("analytics event genericEvent {\"category\":\"App Button\",\"action\":\"click\",\"label\":\"Shop\",\"screenName\":\"App Mainscreen\"}\n", analytics);
        }
    }
}
