/*
 * Drives the whole app through a text session against a local shop server. Each Send posts one
 * command, such as tap, link, back, network or js, and returns the rendered screen as text lines
 * that the tests search. LogIn starts a session and taps the intro login button, so each test
 * begins logged in. The tests cover tab navigation and history, a French page switching the app's
 * language, the offline cache shown without network, and a restarted session that keeps its login
 * until the site's logout page clears the cache.
 */
using System.IO;
using Xunit;

namespace Jalnotec.Tests.App
{
    public class WebScreenTests
    {
        /// <summary>
        /// Starts a session on the given server and taps the intro screen's login button. The
        /// caller owns the returned session and disposes it.
        /// </summary>
        internal static HostSession LogIn(ShopServer.Server server)
        {
            var app = HostSession.Start(server);
            app.Send("tap intro_page_login");
            return app;
        }

        [Fact]
        public void TabsLoadTheirPagesBackWalksTheHistoryAndAFrenchPageRestartsInFrench()
        {
            // Port 0 lets the server take any free port, so the expected URLs are built from
            // BaseUrl, which is read after start.
            using var server = ShopServer.Server.Start(0);
            using var app = LogIn(server);
            // Prefix of the web view's screen line. Each expected URL is this prefix plus a path
            // plus a newline, and the newline keeps "/profil" from matching the "/profil/pluscard"
            // line.
            string web = "WebView #webview url=" + server.BaseUrl;

            // Each tab name is paired with the path its tap must load. The same name also appears
            // in the tab's view id and in the analytics label.
            foreach (var (tab, path) in new[] { ("Pluscard", "/profil/pluscard"), ("Vouchers", "/profil/pluscardpersonalcoupons"), ("Shop", "/"), ("Profile", "/profil") })
            {
                var screen = app.Send("tap bottomBar" + tab);
                Assert.Contains($"{web}{path}\n", screen);
                Assert.Contains($"#bottomBar{tab} checked", screen);
                Assert.Contains($"analytics genericEvent category=\"App Button\" action=\"click\" label=\"{tab}\" screenName=\"App Mainscreen\"\n", screen);
            }
            // A link followed inside the web view chooses the checked tab from its path: /kaffee
            // falls under Shop, and a /profil/pluscard… path falls under Pluscard.
            Assert.Contains("#bottomBarShop checked", app.Send("link /kaffee"));
            Assert.Contains("#bottomBarPluscard checked", app.Send("link /profil/pluscard-bonus-detail"));
            // Back returns to the previous page in the history, and the checked tab follows that
            // page back to Shop.
            var back = app.Send("back");
            Assert.Contains($"{web}/kaffee\n", back);
            Assert.Contains("#bottomBarShop checked", back);

            app.Send("deny");
            var french = app.Send("link /fr/kaffee");
            Assert.Contains($"{web}/fr/kaffee\n", french);
            // Exactly one screen line may start with "dialog ". Splitting it on double quotes and
            // taking index 1 gives its first quoted text, which must be the French title.
            Assert.Equal("JALNOTEC PRÈS DE CHEZ VOUS", Assert.Single(french.Split('\n'), line => line.StartsWith("dialog ")).Split('"')[1]);
            // The first back only shows the French toast. The second back returns just "closed",
            // so the screen text holds nothing else.
            Assert.Contains("toast \"Veuillez appuyer à nouveau afin de quitter l´appli.\"", app.Send("back"));
            Assert.Equal("closed\n", app.Send("back"));
        }

        [Fact]
        public void OfflineTheCardAndOfferTabsShowTheCache()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = LogIn(server);
            // With the network off, the card tab must fall back to data cached during the
            // logged-in session.
            app.Send("network off");

            var card = app.Send("tap bottomBarPluscard");

            // The web host is gone, and the native views show the card, balance, vouchers and
            // recent top-ups from the cache.
            Assert.Contains("#host gone", card);
            foreach (var line in new[] { "#cardName \"Anna Muster\"", "#cardNumber \"2501000042\"", "ImageView #qrCode image=", "#content \"CHF 15.00\"",
                "#amount \"Gutschein CHF 10.00\"", "#id \"4000000000011\"", "ImageView #barcode image=", "#content \"CHF -42.50\"", "\"Letzte Einzahlungen\"",
                "#amount \"+ CHF 20.00\"", "#amount \"+ CHF 10.00\"", "#voucherCode \"4000000000035\"" })
            {
                Assert.Contains(line, card);
            }
            var offers = app.Send("tap bottomBarVouchers");
            Assert.Contains("ImageView #image image=1x1", offers);
            Assert.Contains("#title \"20% auf Kaffee\"", offers);
            Assert.DoesNotContain("Brot", offers);
        }

        [Fact]
        public void StartingAgainLoggedInOpensTheMainScreenAndLogoutOnTheSiteClearsTheCache()
        {
            using var server = ShopServer.Server.Start(0);
            using var first = LogIn(server);
            // Tracking is allowed through the page's script bridge before quitting. The restarted
            // session is then expected to show the contact line.
            first.Send("js setTrackingAllowed true");
            first.Quit();

            // StartAgain carries the first session's state over, so the app opens straight on the
            // main screen with its bottom bar.
            using var app = first.StartAgain();

            Assert.Contains("BottomBarView #bottomBar", app.Screen);
            Assert.Contains("contact 7002 \"A100042\"", app.Screen);
            app.Send("tap bottomBarProfile");
            // Following the site's /logout link removes the contact line and empties both the
            // offline JSON files and the cached resource files under the app storage.
            var loggedOut = app.Send("link /logout");
            Assert.DoesNotContain("contact", loggedOut);
            var offline = Path.Combine(app.Storage, "files", "OfflineData");
            Assert.Empty(Directory.GetFiles(offline, "*.json"));
            Assert.Empty(Directory.GetFiles(Path.Combine(offline, "Resources")));
        }
    }
}
