/*
 * Tests the shared engine below the views. StartAsync sets a profile cookie, resolves the master
 * view model and waits for startup, which picks the intro or main screen. AnswerOfflineData fills
 * the test server's answers for every offline download, so RefreshAllContentAsync can build the
 * cache that the offline view models then read. Further tests cover the login path, push
 * navigation, and how a section's address depends on login state and language.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.ViewModels;
using Xunit;

namespace Jalnotec.Tests
{
    public class EngineJobTests
    {
        /// <summary>
        /// The cookie is set before StartInit because startup reads it. Awaiting Initialized
        /// ensures Content is chosen before the caller looks at it.
        /// </summary>
        internal static async Task<MasterViewModel> StartAsync(TestApp app, string profile, DateTimeOffset? expiration = null)
        {
            app.Cookies.Profile = new JalnotecCookie(profile, expiration);
            var master = app.Resolve<MasterViewModel>();
            master.StartInit();
            await master.Initialized;
            return master;
        }

        internal static void AnswerOfflineData(TestApp app, string cardNumber, params string[] offerTypes)
        {
            // Each offer type becomes one JSON offer, and its index gives the title, image name
            // and image path. For example, Discount and Coupon give o0 at /img/o0.jpg and o1 at
            // /img/o1.jpg.
            var offers = string.Join(",", offerTypes.Select((type, i) =>
                $"{{\"type\":\"{type}\",\"title\":\"Offer {i}\",\"validToInDays\":3,\"imagePortrait\":{{\"name\":\"o{i}\",\"URL\":\"/img/o{i}.jpg\"}}}}"));
            var answers = app.Server.Answers;
            // Each answer is a JSON array with the result first and null second.
            answers["/service/profile/GetProfileData"] = "[{\"billingAddress\":{\"firstName\":\"Anna\",\"lastName\":\"Muster\"}},null]";
            answers["/service/profile/GetLoyaltyCards"] = $"[[{{\"number\":\"{cardNumber}\",\"isMainCard\":true,\"expirationDate\":{{\"day\":1,\"month\":2,\"year\":2030}}}}],null]";
            answers["/service/profile/GetPlusCardInfo"] = "[{\"currentBalance\":12.5,\"lastPaymentDate\":\"01.02.2026\"},null]";
            answers["/service/order/GetBonusVouchers"] = "[{\"bonusTotal\":10,\"vouchersCurrent\":[{\"voucherId\":\"V1\",\"value\":\"10.-\"}],\"vouchersHistory\":[]},null]";
            answers["/service/personalizedoffers/GetPersonalizedOffers"] = $"[[{offers}],null]";
            // Each image path answers with three bytes ending in the offer index, so a test can
            // tell which image was saved.
            for (int i = 0; i < offerTypes.Length; i++)
                answers[$"/img/o{i}.jpg"] = new byte[] { 1, 2, (byte)i };
        }

        [Theory]
        [InlineData("u-1", 1, typeof(MainViewModel))]
        [InlineData(null, 1, typeof(IntroViewModel))]
        [InlineData("", 1, typeof(IntroViewModel))]
        [InlineData("u-1", -1, typeof(IntroViewModel))]
        public async Task StartUpPicksTheScreenFromTheProfileCookie(string? userId, int expiresInDays, Type expected)
        {
            using var app = TestApp.Start();

            // The asserts below show that t-7 is tracked as the pushed user id and a-7 becomes the
            // OneSignal login.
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

        [Fact]
        public async Task IntroLoginOpensTheMainScreenOnTheLoginPage()
        {
            using var app = TestApp.Start();
            var master = await StartAsync(app, null);
            var intro = (IntroViewModel)master.Content;

            // Login replaces Content with the main screen, which requests the site's /login page,
            // and the button click is tracked.
            intro.LoginCommand.Execute();

            var main = Assert.IsType<MainViewModel>(master.Content);
            Assert.Equal("https://www.shop.example/login", main.RequestedAddress.Url);
            Assert.Contains("genericEvent:category=App Button,action=Click,label=Login,screenName=App Homescreen", app.Tracking.Events);
        }

        [Fact]
        public async Task OfflineCacheIsRefreshedFromDownloadsReadBackAndRemovedOnLogout()
        {
            using var app = TestApp.Start();
            var profile = TestApp.Profile("u-1");
            // Two offer types are answered, Discount and Coupon, yet the cache later holds only
            // the Discount offer.
            AnswerOfflineData(app, "2501", "Discount", "Coupon");

            await app.Resolve<IOfflineManager>().RefreshAllContentAsync(profile, CancellationToken.None);

            var card = app.Resolve<OfflinePluscardSectionViewModel>();
            await card.RefreshAsync();
            Assert.Equal("2501", card.LoyaltyCard.Number);
            Assert.Equal(12.5m, card.PlusCardInfo.CurrentBalance);
            Assert.Equal("V1", Assert.Single(card.BonusVouchers.VouchersCurrent).VoucherId);
            var offers = app.Resolve<OfflineMyJalnotecViewModel>();
            await offers.RefreshAsync();
            var offer = Assert.Single(offers.PersonalizedOffers);
            Assert.Equal("Discount", offer.Type);
            // The saved image holds the bytes answered for /img/o0.jpg, ending in index 0.
            Assert.Equal(new byte[] { 1, 2, 0 }, File.ReadAllBytes(offers.GetImageFileName(offer)));
            // Requests are logged as method, URL and JSON body, and the voucher download posts the
            // language code.
            Assert.Contains("POST https://www.shop.example/service/order/GetBonusVouchers [\"de\"]", app.Server.Requests);

            // Both offers now share the image name o1 under different paths. After the refresh
            // Resources holds only o1.jpg, so the file is named by the image name, and the earlier
            // o0.jpg is removed.
            var shared = "{\"type\":\"Discount\",\"title\":\"Offer\",\"validToInDays\":3,\"imagePortrait\":{\"name\":\"o1\",\"URL\":\"/img/o1.jpg\"}}";
            app.Server.Answers["/service/personalizedoffers/GetPersonalizedOffers"] = $"[[{shared},{shared.Replace("/img/", "/alt/")}],null]";
            await app.Resolve<IOfflineManager>().RefreshAllContentAsync(profile, CancellationToken.None);
            Assert.Equal(new[] { "o1.jpg" }, Directory.GetFiles(Path.Combine(app.Folder, "Resources")).Select(Path.GetFileName));

            var cookieManager = app.Resolve<ICookieManager>();
            // Marking the state logged in first makes the null profile cookie a logout. The logout
            // deletes every cached JSON and resource file, so the card view model then finds no
            // card.
            cookieManager.BootUpdateState(true, "t-1");
            cookieManager.ProcessProfileCookie(null);

            Assert.False(cookieManager.IsLoggedIn);
            Assert.Empty(Directory.GetFiles(app.Folder, "*.json"));
            Assert.Empty(Directory.GetFiles(Path.Combine(app.Folder, "Resources")));
            await card.RefreshAsync();
            Assert.Null(card.LoyaltyCard);
        }

        [Fact]
        public async Task PushNavigateBecomesTheMainScreensAddress()
        {
            using var app = TestApp.Start();
            var main = (MainViewModel)(await StartAsync(app, TestApp.Profile("u-1"))).Content;

            // A navigate push with a relative url switches the main screen to Shop and requests
            // that path under the site root.
            Globals.HandleNotificationOpened("navigate", new Dictionary<string, string> { ["url"] = "/aktionen/woche" });

            Assert.Equal(MainSection.Shop, main.Section);
            Assert.Equal("https://www.shop.example/aktionen/woche", main.RequestedAddress.Url);
        }

        [Theory]
        [InlineData(false, Language.German, "https://www.shop.example?m=login&targetURI=/profil/pluscard")]
        [InlineData(true, Language.German, "https://www.shop.example/profil/pluscard")]
        [InlineData(true, Language.French, "https://www.shop.example/fr/profil/pluscard")]
        public void SectionBuildsItsAddress(bool loggedIn, Language language, string expected)
        {
            using var app = TestApp.Start(language);
            app.Resolve<ICookieManager>().BootUpdateState(loggedIn, "t-1");
            // The main view model is created after the login state is set, so its address follows
            // that state.
            var main = app.Resolve<INavigationService>().CreateViewModel<MainViewModel>();

            main.BottomBarRequestCommand.Execute(MainSection.Pluscard);

            Assert.Equal(MainSection.Pluscard, main.Section);
            Assert.Equal(expected, main.RequestedAddress.Url);
        }
    }
}
