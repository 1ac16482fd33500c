/*
 * Runs engine rules end to end through TestApp. It checks that a bad or missing server answer
 * leaves the offline cache as it was, and that a cache written under an older version is cleared
 * at start. It checks that a push handled before the start job sets the main screen's address. It
 * also checks how the main screen picks sections while offline and after reconnecting.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.ViewModels;
using Xunit;

namespace Jalnotec.Tests
{
    public class EngineRuleTests
    {
        [Fact]
        public async Task AnErrorEnvelopeOrAFailedDownloadKeepsThePreviousFile()
        {
            // Disposing the app at the end of the test disposes the static container and deletes
            // the test's folder, so the next test starts clean.
            using var app = TestApp.Start();
            var offline = app.Resolve<IOfflineManager>();
            EngineJobTests.AnswerOfflineData(app, "2501", "Discount");
            // The first refresh fills the cache from the answers AnswerOfflineData set up; the
            // second refresh below may then change only the entries it receives valid data for.
            await offline.RefreshAllContentAsync(null, CancellationToken.None);

            // Loyalty cards now come with an Error envelope beside the data, vouchers come as two
            // nulls, plus card info gets a 404, and only profile data is a normal answer.
            app.Server.Answers["/service/profile/GetLoyaltyCards"] = "[[{\"number\":\"3702\"}],{\"messageType\":\"Error\",\"message\":\"Session expired\",\"handled\":false}]";
            app.Server.Answers["/service/order/GetBonusVouchers"] = "[null,null]";
            app.Server.Answers.Remove("/service/profile/GetPlusCardInfo");
            app.Server.Answers["/service/profile/GetProfileData"] = "[{\"billingAddress\":{\"firstName\":\"Berta\"}},null]";
            await offline.RefreshAllContentAsync(null, CancellationToken.None);

            // The first three asserts expect the values stored by the first refresh, while the
            // profile shows the new name, so a valid answer still replaces the stored one.
            Assert.Equal("2501", (await offline.GetLoyaltyCardsAsync()).Number);
            Assert.Equal(12.5m, (await offline.GetPlusCardInfoAsync()).CurrentBalance);
            Assert.Single((await offline.GetBonusVouchersAsync()).VouchersCurrent);
            Assert.Equal("Berta", (await offline.GetProfileDataAsync()).BillingAddress.FirstName);
        }

        [Fact]
        public void ACacheOfAnOlderVersionIsWipedAtStart()
        {
            // beforeInit runs before the container is built and before Globals.Init, so the old
            // version file and cache file already exist when the engine starts.
            using var app = TestApp.Start(beforeInit: a =>
            {
                Directory.CreateDirectory(a.Folder);
                File.WriteAllText(Path.Combine(a.Folder, "version.txt"), "0");
                File.WriteAllText(Path.Combine(a.Folder, "LoyaltyCards.json"), "{}");
            });

            Assert.False(File.Exists(Path.Combine(app.Folder, "LoyaltyCards.json")));
            Assert.Equal("1", File.ReadAllText(Path.Combine(app.Folder, "version.txt")));
            Assert.True(Directory.Exists(Path.Combine(app.Folder, "Resources")));
        }

        [Fact]
        public async Task APushBeforeStartOpensTheMainScreenOnItsAddress()
        {
            using var app = TestApp.Start(Language.French);
            // Handled after Start, which resets the push action, but before the start job that
            // opens the main screen.
            Globals.HandleNotificationOpened("navigate", new Dictionary<string, string> { ["url"] = "/aktionen" });

            var master = await EngineJobTests.StartAsync(app, TestApp.Profile("u-1"));

            // With the language set to French, the relative url "/aktionen" becomes the shop
            // address under "/fr/".
            Assert.Equal("https://www.shop.example/fr/aktionen", Assert.IsType<MainViewModel>(master.Content).RequestedAddress.Url);
        }

        [Fact]
        public void OfflineTheMainScreenStartsOnVouchersOnlyOfflineSectionsCanBeChosenAndReconnectingReloadsTheSection()
        {
            using var app = TestApp.Start(online: false);
            var main = app.Resolve<INavigationService>().CreateViewModel<MainViewModel>();

            main.Init(null);
            // Shop is refused while offline, so the screen falls back to Vouchers as a direct
            // section with no address to load.
            main.BottomBarRequestCommand.Execute(MainSection.Shop);

            Assert.Equal(MainSection.Vouchers, main.Section);
            Assert.True(main.IsSectionDirect);
            Assert.Null(main.RequestedAddress);

            main.BottomBarRequestCommand.Execute(MainSection.Pluscard);
            Assert.Equal(MainSection.Pluscard, main.Section);

            var raised = new List<string>();
            main.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            // The Connectivity double raises no event, so the view model learns of the change only
            // when the next command runs.
            app.Connectivity.IsConnected = true;
            main.BottomBarRequestCommand.Execute(MainSection.Pluscard);
            // Assert.Single with a value counts only the Section entries: re-requesting the
            // current section after reconnecting raises Section once, and a second request raises
            // no more.
            Assert.Single(raised, nameof(MainViewModel.Section));
            main.BottomBarRequestCommand.Execute(MainSection.Pluscard);
            Assert.Single(raised, nameof(MainViewModel.Section));
        }
    }
}
