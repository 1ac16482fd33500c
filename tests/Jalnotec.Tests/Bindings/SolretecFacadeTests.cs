/*
 * Walks through each area of the Solretec facade the way app code would use it: config, contacts,
 * deep links, push, in-app messages, inbox, geofencing, predict, on-event actions and the injected
 * APIs. Results are checked through the recorded Sdk state, the facade's own getters and the
 * recorder classes from both files. Sdk.Raise fires a callback and returns whether a handler took
 * it, so pausing and disabling can be shown to block events. Message builds the Firebase messages
 * that drive the push path.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Runtime;
using Com.Solretec;
using Com.Solretec.Config;
using Com.Solretec.Core.Api.Result;
using Com.Solretec.DI;
using Com.Solretec.Inapp.UI;
using Com.Solretec.Inbox;
using Com.Solretec.Mobileengage.Api.Push;
using Com.Solretec.Predict.Api.Model;
using Com.Zenlevo.Solretectestbinding;
using Firebase.Messaging;
using SolretecSdk;
using Xunit;

namespace Jalnotec.Tests.Bindings
{
    // The facade's purposes, each through the bindings as a caller uses them.
    public partial class SolretecBindingTests
    {
        // The README's example.
        [Fact]
        public void ConfigShowsTheSetupAndTakesChanges()
        {
            // Changes are applied first and then read back through Config. The single formatted
            // string checks all four values at once; automatic push sending is expected to be on
            // without being set here.
            Solretec.Config.ChangeApplicationCode("APP-2");
            Solretec.Config.ChangeMerchantId("MERCHANT-1");
            Solretec.SetContact(7002, "addrkey-4");

            var config = Solretec.Config;
            // ContactFieldId is a Java Integer, so IntValue turns it back into the 7002 set above.
            Assert.Equal("APP-2 MERCHANT-1 7002 True",
                $"{config.ApplicationCode} {config.MerchantId} {config.ContactFieldId.IntValue()} {config.IsAutomaticPushSendingEnabled}");
        }

        [Fact]
        public void SetAuthenticatedContactKeepsTheTokenAsContact()
        {
            Solretec.SetAuthenticatedContact(7002, "openid-1");

            // An authenticated contact keeps the OpenID token in place of the key and is flagged
            // Authenticated.
            Assert.Equal(new Contact(7002, "openid-1", Authenticated: true), Sdk.Contact);
        }

        [Fact]
        public void DeepLinkOpensAreKeptAndTheListenerTold()
        {
            var activity = new Activity();
            var listener = new CompletionRecorder();
            // The count is taken first because the deep link list is shared. The two opens below
            // must add exactly two entries.
            int before = Sdk.DeepLinks.Count;

            // One open goes through the facade and one through the injected deep link API with a
            // listener. Both accept a null intent.
            Solretec.TrackDeepLink(activity, null);
            SolretecDependencyInjection.DeepLinkApi().TrackDeepLinkOpen(activity, null, listener);

            Assert.Equal(before + 2, Sdk.DeepLinks.Count);
            Assert.True(listener.Completed);
        }

        [Fact]
        public void PushKeepsTheTokenAndItsHandlersAndListeners()
        {
            var push = Solretec.Push;
            var listener = new CompletionRecorder();
            // Setting the token with a listener stores it and reports completion. Clearing the
            // token then reads back as null.
            push.SetPushToken("token-2", listener);
            Assert.Equal("token-2", push.PushToken);
            Assert.True(listener.Completed);
            push.ClearPushToken();
            Assert.Null(push.PushToken);

            var opened = new EventRecorder();
            var silent = new EventRecorder();
            // Two separate handlers are registered: opened notifications go to one and silent
            // messages to the other.
            push.SetNotificationEventHandler(opened);
            push.SetSilentMessageEventHandler(silent);
            var service = new FirebaseMessagingService();
            EntryPoint.Instance.HandleMessage(service, Message(("title", "Offers"), ("event", "open"), ("payload", "{\"url\": \"/offers/2\"}")));
            Notifications.OpenLast();
            // This message has no title, so it goes straight to the silent handler without being
            // opened.
            EntryPoint.Instance.HandleMessage(service, Message(("event", "sync"), ("payload", "{\"url\": \"/cart\"}")));
            // Each handler got only its own event, so neither path leaks into the other.
            Assert.Equal(new[] { ("open", "/offers/2") }, opened.Received);
            Assert.Equal(new[] { ("sync", "/cart") }, silent.Received);

            // Setting a listener registers the NotificationInformation callback, and passing null
            // removes the entry entirely.
            push.SetNotificationInformationListener(new InformationRecorder());
            Assert.True(Sdk.Callbacks.ContainsKey(Callback.NotificationInformation));
            push.SetNotificationInformationListener(null);
            Assert.False(Sdk.Callbacks.ContainsKey(Callback.NotificationInformation));
        }

        [Fact]
        public void InAppEventsReachTheHandlerOnlyWhileNotPaused()
        {
            var inApp = Solretec.InApp;
            var handler = new EventRecorder();
            inApp.SetEventHandler(handler);

            // While paused, Raise returns false and the event is dropped, not queued: after
            // Resume, only the "shown" event reaches the handler.
            inApp.Pause();
            Assert.True(inApp.IsPaused);
            Assert.False(Sdk.Raise(Callback.InAppEvent, "held", "{\"url\": \"/a\"}"));
            inApp.Resume();
            Assert.False(inApp.IsPaused);
            Assert.True(Sdk.Raise(Callback.InAppEvent, "shown", "{\"url\": \"/b\"}"));

            Assert.Equal(new[] { ("shown", "/b") }, handler.Received);
        }

        [Fact]
        public void InlineInAppViewLoadsAndTellsItsCompletionListener()
        {
            var listener = new CompletionRecorder();
            // The listener is set through the initializer before loading, and the getter must hand
            // back the same object.
            var view = new InlineInAppView(new Application()) { OnCompletionListener = listener };

            view.LoadInApp("cart-banner");

            Assert.Same(listener, view.OnCompletionListener);
            Assert.True(listener.Completed);
            // Completion is reported before LoadInApp returns, and the loaded view id is recorded.
            Assert.Contains("cart-banner", Sdk.InlineInApps);
        }

        [Fact]
        public void InboxFetchesItsMessagesAndTagsThem()
        {
            // The message is added to the shared inbox first. FetchMessages must return as many
            // items as the inbox holds, including any that other tests added.
            Sdk.AddInboxMessage("m-1", "Welcome");
            var inbox = Solretec.MessageInbox;
            var result = new ResultRecorder();
            var listener = new CompletionRecorder();

            inbox.FetchMessages(result);
            Assert.Equal(Sdk.Inbox.Count, result.Items.Count);

            // AddTag with a listener puts Pinned on m-1 and reports completion. RemoveTag without
            // a listener leaves m-1 with no tags.
            inbox.AddTag(InboxTag.Pinned, "m-1", listener);
            Assert.Contains(InboxTag.Pinned, Sdk.Inbox.Single(m => m.Id == "m-1").Tags);
            Assert.True(listener.Completed);
            inbox.RemoveTag(InboxTag.Pinned, "m-1");
            Assert.Empty(Sdk.Inbox.Single(m => m.Id == "m-1").Tags);
        }

        [Fact]
        public void GeofencesAreRegisteredAndRaiseEventsOnlyWhileEnabled()
        {
            // One geofence is added before enabling, so the registered list holds a single entry
            // once enabled and none after Disable.
            Sdk.AddGeofence("store-1");
            var geofence = Solretec.Geofence;
            var handler = new EventRecorder();
            var listener = new CompletionRecorder();
            geofence.SetEventHandler(handler);
            // The initial enter trigger flag set here is checked at the end against the value the
            // SDK stored.
            geofence.SetInitialEnterTriggerEnabled(true);

            geofence.Enable(listener);
            Assert.True(geofence.IsEnabled);
            Assert.True(listener.Completed);
            Assert.Single(geofence.RegisteredGeofences);
            // Enter is delivered while enabled. Exit after Disable returns false and never reaches
            // the handler, so only the enter event is recorded.
            Assert.True(Sdk.Raise(Callback.GeofenceEvent, "enter", "{\"url\": \"/stores/1\"}"));

            geofence.Disable();
            Assert.False(geofence.IsEnabled);
            Assert.Empty(geofence.RegisteredGeofences);
            Assert.False(Sdk.Raise(Callback.GeofenceEvent, "exit", "{\"url\": \"/stores/1\"}"));

            Assert.Equal(new[] { ("enter", "/stores/1") }, handler.Received);
            Assert.True(Sdk.InitialEnterTriggerEnabled);
        }

        [Fact]
        public void PredictKeepsTrackCallsAndRecommendsTheItemsViewed()
        {
            var predict = Solretec.Predict;
            // Two item views come before the search term. The single recommended product is
            // clicked back, and the click's argument shows it is item-2, the latest viewed.
            predict.TrackItemView("item-1");
            predict.TrackItemView("item-2");
            predict.TrackSearchTerm("shoes");
            var result = new ResultRecorder();

            predict.RecommendProducts(new Logic(), 1, result);
            predict.TrackRecommendationClick((Product)Assert.Single(result.Items));

            // Contains searches every predict call, while the click must be the last call, with
            // item-2 as its only argument.
            Assert.Contains(Sdk.PredictCalls, c => c.Name == "trackSearchTerm" && (string)c.Arguments[0] == "shoes");
            var click = Sdk.PredictCalls.Last();
            Assert.Equal("trackRecommendationClick", click.Name);
            Assert.Equal(new object[] { "item-2" }, click.Arguments);
        }

        [Fact]
        public void PredictRestrictedSetsAndClearsTheContact()
        {
            var restricted = SolretecDependencyInjection.PredictRestrictedApi();

            // The restricted predict API sets and clears the same shared contact as the facade
            // does.
            restricted.SetContact(7002, "addrkey-5");
            Assert.Equal(new Contact(7002, "addrkey-5"), Sdk.Contact);
            restricted.ClearContact();
            Assert.Null(Sdk.Contact);
        }

        [Fact]
        public void OnEventActionHandlerGetsItsEvents()
        {
            var handler = new EventRecorder();
            Solretec.OnEventAction.SetOnEventActionEventHandler(handler);

            // Raise returns true when the on-event action handler takes the event.
            Assert.True(Sdk.Raise(Callback.OnEventAction, "discount", "{\"url\": \"/sale\"}"));

            Assert.Equal(new[] { ("discount", "/sale") }, handler.Received);
        }

        [Fact]
        public void MobileEngageApiSetsAuthenticatesAndClearsTheContact()
        {
            var mobileEngage = SolretecDependencyInjection.MobileEngageApi();
            var listener = new CompletionRecorder();

            // This overload takes a Java Integer for the field id. The same listener is passed to
            // all three calls, so Completed reflects the last one, the clear.
            mobileEngage.SetContact(new Java.Lang.Integer(7002), "addrkey-6", listener);
            Assert.Equal(new Contact(7002, "addrkey-6"), Sdk.Contact);
            mobileEngage.SetAuthenticatedContact(7002, "openid-2", listener);
            Assert.Equal(new Contact(7002, "openid-2", Authenticated: true), Sdk.Contact);
            mobileEngage.ClearContact(listener);
            Assert.Null(Sdk.Contact);
            Assert.True(listener.Completed);
        }

        [Fact]
        public void EventServiceApiTracksEventsAndReturnsTheRequestId()
        {
            var eventService = SolretecDependencyInjection.EventServiceApi();
            var listener = new CompletionRecorder();

            // TrackCustomEvent returns a request id that finds the tracked event. The internal
            // event is sent with null attributes and is marked Internal.
            var requestId = eventService.TrackCustomEvent("outcome-2", new Dictionary<string, string> { ["value"] = "1" }, listener);
            eventService.TrackInternalCustomEventAsync("app:start", null, listener);

            Assert.Equal("outcome-2", Assert.Single(Sdk.Events, e => e.RequestId == requestId).Name);
            Assert.True(Assert.Single(Sdk.Events, e => e.Name == "app:start").Internal);
            Assert.True(listener.Completed);
        }

        [Fact]
        public void SolretecComponentKtTellsWhetherTheSdkIsSetUp()
        {
            // Setup marks the component as set up and TearDown clears the mark; both states are
            // read through SolretecComponentKt.
            Solretec.Setup(new SolretecConfig.Builder().Application(new Application()).Build());
            Assert.True(SolretecComponentKt.IsSolretecComponentSetup);

            SolretecComponentKt.TearDownSolretecComponent();
            Assert.False(SolretecComponentKt.IsSolretecComponentSetup);
        }

        /// <summary>
        /// Builds a Firebase message addressed to "app", adding each pair as a data entry in order.
        /// </summary>
        static RemoteMessage Message(params (string Key, string Value)[] data)
        {
            var builder = new RemoteMessage.Builder("app");
            foreach (var (key, value) in data)
                builder.AddData(key, value);
            return builder.Build();
        }

        class ResultRecorder : Java.Lang.Object, IResultListener
        {
            public IList Items;

            public void OnResult(Java.Lang.Object result)
            {
                // Keeps the list passed to OnResult. The JNI handle is wrapped with DoNotTransfer,
                // so ownership of the Java result object stays with its current owner.
                Items = JavaList.FromJniHandle(result.Handle, JniHandleOwnership.DoNotTransfer);
            }
        }

        /// <summary>
        /// These listener and logic classes are empty because only their presence as arguments
        /// matters.
        /// </summary>
        class InformationRecorder : Java.Lang.Object, INotificationInformationListener
        {
        }

        class Logic : Java.Lang.Object, ILogic
        {
        }
    }
}
