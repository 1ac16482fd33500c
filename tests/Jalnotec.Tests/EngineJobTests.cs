using System;
using System.Threading.Tasks;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.ViewModels;
using Xunit;

namespace Jalnotec.Tests
{
    public class EngineJobTests
    {
        private static async Task<MasterViewModel> StartAsync(TestApp app, string profile, DateTimeOffset expiration)
        {
            app.Cookies.Profile = new JalnotecCookie(profile, expiration);
            var master = app.Resolve<MasterViewModel>();
            master.StartInit();
            await master.Initialized;
            return master;
        }

        [Theory]
        [InlineData("u-1", 1, typeof(MainViewModel))]
        [InlineData(null, 1, typeof(IntroViewModel))]
        [InlineData("", 1, typeof(IntroViewModel))]
        [InlineData("u-1", -1, typeof(IntroViewModel))]
        public async Task StartUpPicksTheScreenFromTheProfileCookie(string? userId, int expiresInDays, Type expected)
        {
            using var app = TestApp.Start();

            var master = await StartAsync(app, userId == null ? null : TestApp.Profile(userId, "t-7", "a-7"), DateTimeOffset.Now.AddDays(expiresInDays));

            Assert.IsType(expected, master.Content);
            if (expected == typeof(MainViewModel))
            {
                Assert.Equal("a-7", app.OneSignal.LoggedInUser);
                Assert.Contains("userIdPushed:userId=t-7", app.Tracking.Events);
                Assert.Equal("https://www.shop.example/", ((MainViewModel)master.Content).RequestedAddress.Url);
            }
            else
            {
                Assert.Null(app.OneSignal.LoggedInUser);
                Assert.Contains("openScreen:screenName=App Homescreen", app.Tracking.Events);
            }
        }

        [Theory]
        [InlineData(false, Language.German, "https://www.shop.example?m=login&targetURI=/profil/pluscard")]
        [InlineData(true, Language.French, "https://www.shop.example/fr/profil/pluscard")]
        public void SectionBuildsItsAddress(bool loggedIn, Language language, string expected)
        {
            using var app = TestApp.Start(language);
            app.Resolve<ICookieManager>().BootUpdateState(loggedIn, "t-1");
            var main = app.Resolve<INavigationService>().CreateViewModel<MainViewModel>();

            main.BottomBarRequestCommand.Execute(MainSection.Pluscard);

            Assert.Equal(MainSection.Pluscard, main.Section);
            Assert.Equal(expected, main.RequestedAddress.Url);
        }
    }
}
