/*
 * Checks the first start and login with and without a reachable shop server. With a server, login
 * opens the profile page logged in and fills files/OfflineData. With a disposed server, the intro
 * still shows and login falls back to the login page.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace Jalnotec.Tests.App
{
    public class StartTests
    {
        [Fact]
        public void LoginFromTheIntroOpensTheMainScreenLoggedInAndFillsTheOfflineCache()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = HostSession.Start(server);

            Assert.Contains("Button #intro_page_login \"Login\"", app.Screen);
            // The offline folder exists before login; login is what fills it.
            Assert.True(Directory.Exists(Path.Combine(app.Storage, "files", "OfflineData")));

            var main = app.Send("tap intro_page_login");

            Assert.Contains($"WebView #webview url={server.BaseUrl}/profil\n", main);
            Assert.Contains("BottomBarToggleButton #bottomBarProfile checked", main);
            Assert.Contains("analytics userIdPushed userId=\"8d3f2a61\"", main);
            Assert.DoesNotContain("contact", main);
            var offline = Path.Combine(app.Storage, "files", "OfflineData");
            // File names are sorted before comparing, so the order on disk does not matter. One
            // offer must be left out, and only one resource image is saved.
            Assert.Equal(new[] { "BonusVouchers.json", "LoyaltyCards.json", "PersonalizedOffers.json", "PlusCardInfo.json", "ProfileData.json", "resources_meta.json" },
                Directory.GetFiles(offline, "*.json").Select(Path.GetFileName).Order());
            Assert.DoesNotContain("BROT2X", File.ReadAllText(Path.Combine(offline, "PersonalizedOffers.json")));
            Assert.Equal(new[] { "coffee.png" }, Directory.GetFiles(Path.Combine(offline, "Resources")).Select(Path.GetFileName));
        }
        [Fact]
        public void WithoutAServerTheAppStartsLoggedOutAndLoginAsksForTheLoginPage()
        {
            var gone = ShopServer.Server.Start(0);
            // Disposed at once, so the app gets a base URL with nothing behind it.
            gone.Dispose();
            using var app = HostSession.Start(gone);

            Assert.Contains("Button #intro_page_login \"Login\"", app.Screen);

            var main = app.Send("tap intro_page_login");

            Assert.Contains("BottomBarView #bottomBar", main);
            Assert.Contains($"WebView #webview url={gone.BaseUrl}/login\n", main);
        }
    }
}
