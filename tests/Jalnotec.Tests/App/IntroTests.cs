/*
 * Checks the intro slider: its first page, a left swipe to the second page with that page's
 * screen-view analytics, and the login tap's analytics event naming the page it was tapped on.
 * Slider builds the expected view-tree fragment, so the assertions compare whole indented lines.
 */
using System.Linq;
using Xunit;

namespace Jalnotec.Tests.App
{
    public class IntroTests
    {
        [Fact]
        public void TheIntroSlidesToTheNextPageAndLoginTracksThePageItWasOn()
        {
            using var server = ShopServer.Server.Start(0);
            using var app = HostSession.Start(server);

            // Page index 0: the first of the four indicators is checked.
            Assert.Contains(Slider("Jalnotec belohnt Treue mit 2% Bonus.", "Beim Einkaufen Treuebonus sammeln, in allen Filialen und im Web-Shop.", 0), app.Screen);

            var second = app.Send("swipe intro_pager left");

            Assert.Contains(Slider("10% Willkommensrabatt – einen ganzen Tag lang.", "In allen Jalnotec-Filialen auf das gesamte Sortiment.", 1), second);
            // Screen views use the zero-based page index, so the second page is tracked as "Page
            // 1".
            Assert.Contains("analytics openScreen screenName=\"App Slider Page 1\"\n", second);

            // The login click carries the screen name of the page that was showing.
            Assert.Contains("analytics genericEvent category=\"App Button\" action=\"Click\" label=\"Login\" screenName=\"App Slider Page 1\"\n", app.Send("tap intro_page_login"));
        }

        /// <summary>
        /// The slider as the screen shows it: the one page in view, then the indicators, the given one checked.
        /// </summary>
        private static string Slider(string header, string description, int page) =>
            $"      ViewPager #intro_pager\n        LinearLayout\n          ImageView #pager_image image=1080x720\n          TextView #pager_header \"{header}\"\n"
            + $"          TextView #pager_desc \"{description}\"\n      LinearLayout #intro_pager_indicator\n"
            + string.Concat(Enumerable.Range(0, 4).Select(i => "        CheckedTextView" + (i == page ? " checked" : "") + "\n"))
            + "      Button #intro_page_login";
    }
}
