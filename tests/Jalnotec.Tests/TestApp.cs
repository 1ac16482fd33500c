/*
 * Builds the engine with its own Autofac registrations over in-memory doubles for settings,
 * tracking, push, cookies, connectivity, web bridge and the HTTP server, then initializes Globals
 * on a fresh temporary folder. Start registers the doubles after IoC.Register, so Autofac's last
 * registration wins and resolves them instead of the engine's defaults. Resolve reads the static
 * container that the build fills. The doubles keep what the engine sent them in public fields for
 * tests to check, and Dispose removes the container and the folder.
 */
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Security.Claims;
using System.Threading;
using System.Threading.Tasks;
using Autofac;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Models;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Core;
using Jalnotec.Customer.Engine.Services.Implementation;
using Plugin.Connectivity.Abstractions;
using Xunit;

// Globals and the IoCRegistrar container are static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Jalnotec.Tests
{
    /// <summary>
    /// The engine joined as Engine.IoC.Register joins it, with doubles for the platform services and
    /// the shop server only.
    /// </summary>
    public sealed class TestApp : IDisposable
    {
        public readonly Settings Settings = new Settings();
        public readonly Tracking Tracking = new Tracking();
        public readonly OneSignal OneSignal = new OneSignal();
        public readonly CookieStore Cookies = new CookieStore();
        public readonly Connectivity Connectivity = new Connectivity();
        public readonly Server Server = new Server();
        /// <summary>
        /// A new GUID per instance gives each test its own cache folder under the temp path, so
        /// files from one test never reach another.
        /// </summary>
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "jalnotec-tests", Guid.NewGuid().ToString("N"));

        /// <summary>
        /// The steps run in a fixed order: the doubles are set up first, then beforeInit runs while
        /// the folder is still untouched, then the container is built, and Globals.Init comes last.
        /// Globals is static, so its push action is reset before each init.
        /// </summary>
        public static TestApp Start(Language language = Language.German, bool online = true, Action<TestApp> beforeInit = null)
        {
            var app = new TestApp();
            app.Settings.Language = language;
            app.Connectivity.IsConnected = online;
            beforeInit?.Invoke(app);

            var builder = new ContainerBuilder();
            IoC.Register(builder);
            builder.RegisterInstance(app.Settings).As<ISettingsManager>();
            builder.RegisterInstance(app.Tracking).As<ITrackingService>();
            builder.RegisterInstance(app.OneSignal).As<IOneSignalService>();
            builder.RegisterInstance(app.Cookies).As<ICookieStore>();
            builder.RegisterInstance(app.Connectivity).As<IConnectivity>();
            builder.RegisterInstance(app.Server).As<ISystemManager>();
            builder.RegisterType<WebBridge>().As<IWebBridge>();
            builder.RegisterType<VoidBugTracking>().As<IBugTracking>().SingleInstance();
            IoCRegistrar.BuildContainer(builder);

            Globals.ResetPushNotificationAction();
            Globals.Init(Frontend.Android, app.Folder);
            return app;
        }

        /// <summary>
        /// Goes through the static IoCRegistrar container, so it answers for the most recently
        /// started TestApp.
        /// </summary>
        public T Resolve<T>() => IoCRegistrar.Resolve<T>();

        /// <summary>
        /// A profile cookie as the shop sets it: a JWT whose claim "user" is JSON {id, tid, addrkey}.
        /// </summary>
        public static string Profile(string id, string tid = "t-1", string addrkey = "a-1")
        {
            // Profile("u-1") gives the claim {"id":"u-1","tid":"t-1","addrkey":"a-1"}; the values
            // are put into the JSON text as given.
            var user = $"{{\"id\":\"{id}\",\"tid\":\"{tid}\",\"addrkey\":\"{addrkey}\"}}";
            // The token is written without signing credentials, so it carries the claim but no
            // signature.
            return new JwtSecurityTokenHandler().WriteToken(new JwtSecurityToken(claims: new[] { new Claim("user", user) }));
        }

        public void Dispose()
        {
            // The container is disposed before the folder is removed; Directory.Delete with true
            // also removes the files and subfolders the engine wrote.
            IoCRegistrar.Container.Dispose();
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }

    /// <summary>
    /// Keeps all settings in a dictionary for the life of the instance, and the explicit interface
    /// members forward to the inherited SettingsManagerCore ones.
    /// </summary>
    public class Settings : SettingsManagerCore, ISettingsManager
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        T ISettingsManager.LoadSettings<T>(string key) => LoadSettings<T>(key);
        void ISettingsManager.Save<T>(string key, T content) => Save(key, content);
        Language? ISettingsManager.Language { get => Language; set => Language = value; }
        bool ISettingsManager.IsTrackingAllowed { get => IsTrackingAllowed; set => IsTrackingAllowed = value; }

        /// <summary>
        /// A missing key reads as null, which leaves the fallback to SettingsManagerCore.
        /// </summary>
        protected override string Load(string key) => values.TryGetValue(key, out var v) ? v : null;
        protected override void Save(string key, string content) => values[key] = content;
        /// <summary>
        /// A stored value that is not an integer makes int.Parse throw instead of returning the
        /// default.
        /// </summary>
        public override int GetInt(string key, int defaultValue) => values.TryGetValue(key, out var v) ? int.Parse(v) : defaultValue;
        public override bool GetBool(string key, bool defaultValue) => values.TryGetValue(key, out var v) ? bool.Parse(v) : defaultValue;
        public override void SaveInt(string key, int value) => values[key] = value.ToString();
        /// <summary>
        /// Bools are stored as "True" or "False", which bool.Parse reads back in GetBool.
        /// </summary>
        public override void SaveBool(string key, bool value) => values[key] = value.ToString();
    }

    /// <summary>
    /// Records each tracking event as one string instead of sending it anywhere.
    /// </summary>
    public class Tracking : TrackingServiceCore
    {
        public readonly List<string> Events = new List<string>();

        protected override void PushEvent(string eventName, params (string key, string value)[] values)
            => Events.Add(eventName + ":" + string.Join(",", Array.ConvertAll(values, v => v.key + "=" + v.value)));

        public override void SetEnabled(bool enabled)
        {
        }
    }

    /// <summary>
    /// Only login state is kept: MarkUserAsLoggedIn stores the profile cookie, MarkUserAsLoggedOut
    /// clears it, and the other members do nothing or report false.
    /// </summary>
    public class OneSignal : IOneSignalService
    {
        public string LoggedInUser;
        public bool IsTrackingEnabled => false;
        public bool IsGeofencingEnabled => false;
        public void SetTracking(bool enabled) { }
        public void MarkUserAsLoggedIn(string profileCookie) => LoggedInUser = profileCookie;
        public void MarkUserAsLoggedOut(string reason) => LoggedInUser = null;
        public void MarkLanguage(Language language) { }
        public void SetOutcome(string name, params (string key, string value)[] attribures) { }
        public void ToggleGeofencing(bool isEnabled) { }
    }

    public class CookieStore : ICookieStore
    {
        /// <summary>
        /// Starts as JalnotecCookie.Empty; a test assigns it to make the engine see a logged-in
        /// profile.
        /// </summary>
        public JalnotecCookie Profile = JalnotecCookie.Empty;
        public Task InitAsync() => Task.CompletedTask;
        public Task<JalnotecCookie> GetProfileCookieAsync() => Task.FromResult(Profile);
        public Task EnsureAppCookieAsync() => Task.CompletedTask;
        public void Flush() { }
    }

    public class Connectivity : IConnectivity
    {
        public bool IsConnected { get; set; }
        /// <summary>
        /// Handlers are discarded, so setting IsConnected raises no event, and code sees the new
        /// value only when it reads the property.
        /// </summary>
        public event ConnectivityChangedEventHandler ConnectivityChanged { add { } remove { } }
    }

    public class WebBridge : IWebBridge
    {
        /// <summary>
        /// Each event accepts and drops its handlers, so none of them is ever raised.
        /// </summary>
        public event EventHandler ScanProduct { add { } remove { } }
        public event EventHandler GetVersion { add { } remove { } }
        public event EventHandler Print { add { } remove { } }
        public event EventHandler RateMeRequested { add { } remove { } }
        public event EventHandler<IsTrackingAllowedEventArgs> SetTrackingAllowed { add { } remove { } }
        public event EventHandler UserCentricsLoaded { add { } remove { } }
    }

    /// <summary>
    /// The shop server: answers each path from Answers (JSON text or bytes), everything else with 404.
    /// </summary>
    public class Server : HttpMessageHandler, ISystemManager
    {
        /// <summary>
        /// Keys are absolute paths without query; a string value is sent as text and a byte array
        /// as raw bytes, and any other type makes the string cast throw.
        /// </summary>
        public readonly Dictionary<string, object> Answers = new Dictionary<string, object>();
        /// <summary>
        /// Each entry reads "METHOD uri body", trimmed when there is no body; the lock guards the
        /// list against requests sent at the same time.
        /// </summary>
        public readonly List<string> Requests = new List<string>();

        /// <summary>
        /// Returns the server itself for every client, and the cookie container is not used.
        /// </summary>
        public HttpMessageHandler CreateMessageHandler(CookieContainer cookieContainer) => this;

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken ct)
        {
            // The request body is read only so it can be logged; a request without content is
            // logged with an empty body.
            var body = request.Content == null ? "" : await request.Content.ReadAsStringAsync(ct);
            lock (Requests)
                Requests.Add($"{request.Method} {request.RequestUri} {body}".TrimEnd());
            // The lookup uses AbsolutePath, so "/service/order/GetBonusVouchers?x=1" matches the
            // key "/service/order/GetBonusVouchers"; an unknown path gets a 404 with no content.
            return Answers.TryGetValue(request.RequestUri.AbsolutePath, out var answer)
                ? new HttpResponseMessage(HttpStatusCode.OK) { Content = answer is byte[] bytes ? new ByteArrayContent(bytes) : new StringContent((string)answer) }
                : new HttpResponseMessage(HttpStatusCode.NotFound);
        }
    }
}
