using System.IO;
using Xunit;

namespace Jalnotec.Tests.App
{
    public class StartTests
    {
        [Fact]
        public void LoggedOutTheIntroShowsAndLoginOpensTheMainScreenOnTheLoginPage()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = HostSession.Start(("JALNOTEC_ROOT_URL", server.BaseUrl));

            Assert.Contains("Button #intro_page_login \"Login\"", app.Screen);
            Assert.True(Directory.Exists(Path.Combine(app.Storage, "files", "OfflineData")));

            var main = app.Send("tap intro_page_login");

            Assert.Contains("BottomBarView #bottomBar", main);
            Assert.Contains($"WebView #webview url={server.BaseUrl}/login\n", main);
        }
    }
}
