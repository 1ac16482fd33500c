/*
 * Exercises the Solretec bindings one call at a time. Each test calls a binding, such as setup,
 * contact, custom events, push token, geofencing or message handling, and reads the outcome back
 * through the Sdk class's recorded state or through the binding itself. Two recorder classes
 * implement the SDK's listener interfaces so a test can see what the SDK passed back. Message,
 * defined in SolretecFacadeTests.cs, builds the push messages. Because the recorded state is
 * shared, each test looks only for values it set itself, such as a distinct contact key or event
 * name.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Com.Solretec;
using Com.Solretec.Config;
using Com.Solretec.Core.Api.Result;
using Com.Solretec.Mobileengage.Api.Event;
using Com.Solretec.Mobileengage.DI;
using Com.Zenlevo.Solretectestbinding;
using Firebase.Messaging;
using SolretecSdk;
using Xunit;

namespace Jalnotec.Tests.Bindings
{
    // The SDK stand-in keeps its state in statics: each test reads back only values it set itself.
    public partial class SolretecBindingTests
    {
        [Fact]
        public async Task SetupThroughTheAsyncHelperTakesTheBuiltConfiguration()
        {
            var application = new Android.App.Application();
            var config = new SolretecConfig.Builder().Application(application).MobileEngage().Build();

            // Setup goes through the async helper and is awaited. The asserts then read the
            // configuration the SDK stored, so MobileEngage being true shows the built config
            // reached it.
            await SolretecAsyncStatic.Setup(application, config);

            Assert.True(Sdk.Configuration.MobileEngage);
            Assert.NotNull(Sdk.Configuration.Application);
        }

        [Fact]
        public void SetContactReachesTheSdk()
        {
            Solretec.SetContact(7002, "addrkey-1");

            // Equal relies on Contact comparing by value, so one assert checks both the field id
            // and the key.
            Assert.Equal(new Contact(7002, "addrkey-1"), Sdk.Contact);
        }

        [Fact]
        public void SetContactWithListenerTellsTheListener()
        {
            var listener = new CompletionRecorder();

            Solretec.SetContact(7002, "addrkey-2", listener);

            Assert.True(listener.Completed);
            Assert.Equal(new Contact(7002, "addrkey-2"), Sdk.Contact);
        }

        [Fact]
        public void ClearContactRemovesTheContact()
        {
            Solretec.SetContact(7002, "addrkey-3");

            Solretec.ClearContact();

            Assert.Null(Sdk.Contact);
        }

        [Fact]
        public void TrackCustomEventKeepsNameAndAttributes()
        {
            Solretec.TrackCustomEvent("outcome-1", new Dictionary<string, string> { ["value"] = "2.5" });

            // Single with a name filter ignores events that other tests left in the shared list.
            var tracked = Assert.Single(Sdk.Events, e => e.Name == "outcome-1");
            Assert.Equal("2.5", tracked.Attributes["value"]);
        }

        [Fact]
        public void PushTokenReadsBackWhatWasSet()
        {
            EntryPoint.Instance.PushToken = "token-1";

            Assert.Equal("token-1", EntryPoint.Instance.PushToken);
        }

        [Fact]
        public void ToggleGeoFencingSwitchesIsGeofencingEnabled()
        {
            // Turning geofencing on and then off checks both directions, so a value left by
            // another test cannot make this pass.
            EntryPoint.Instance.ToggleGeoFencing(true);
            Assert.True(EntryPoint.Instance.IsGeofencingEnabled);

            EntryPoint.Instance.ToggleGeoFencing(false);
            Assert.False(EntryPoint.Instance.IsGeofencingEnabled);
        }

        [Fact]
        public void OpeningAShownNotificationHandsItsEventToTheRegisteredHandler()
        {
            var handler = new EventRecorder();
            EntryPoint.Instance.RegisterEventHandler(handler);
            // The message carries a title, so it is shown as a notification. Its event and JSON
            // payload reach the handler only after that notification is opened.
            var message = Message(("title", "Offers"), ("event", "navigate"), ("payload", "{\"url\": \"/offers/1\"}"));

            // Both calls must report success before the handler's list is checked.
            Assert.True(EntryPoint.Instance.HandleMessage(new FirebaseMessagingService(), message));
            Assert.True(Notifications.OpenLast());

            Assert.Equal(new[] { ("navigate", "/offers/1") }, handler.Received);
        }

        [Fact]
        public void ACallNoJavaClassAnswersThrowsNoSuchMethodError()
        {
            // Reading this property calls into Java code that has no answer, which surfaces as
            // NoSuchMethodError.
            Assert.Throws<Java.Lang.NoSuchMethodError>(() => MobileEngageComponentKt.IsMobileEngageComponentSetup);
        }

        class CompletionRecorder : Java.Lang.Object, ICompletionListener
        {
            public bool Completed;

            /// <summary>
            /// Completed is true only for a null error. A later call with an error sets it back to
            /// false.
            /// </summary>
            public void OnCompleted(Java.Lang.Throwable errorCause)
            {
                Completed = errorCause == null;
            }
        }

        class EventRecorder : Java.Lang.Object, IEventHandler
        {
            public readonly List<(string, string)> Received = new List<(string, string)>();

            /// <summary>
            /// Records the event name with the payload's url field, in arrival order.
            /// JSONObject.GetString throws when the key is missing, so every payload in these tests
            /// includes a url.
            /// </summary>
            public void HandleEvent(Android.Content.Context context, string eventName, Org.Json.JSONObject payload)
            {
                Received.Add((eventName, payload.GetString("url")));
            }
        }
    }
}
