/*
 * Maps app interactions to tracking events, each a name plus string key/value pairs, and sends
 * them through an abstract PushEvent that subclasses implement. SendLogin also stores the tracking
 * id for subclasses to read. VoidBugTracking implements IBugTracking with empty methods, so every
 * call is accepted and discarded.
 */
using System;
using System.Collections.Generic;
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Services.Abstract;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public abstract class TrackingServiceCore : ITrackingService
    {
        protected abstract void PushEvent(string eventName, params (string key, string value)[] values);

        // Screen Names
        public const string AppHomescreen = "App Homescreen";
        public const string AppSliderPage1 = "App Slider Page 1";
        public const string AppSliderPage2 = "App Slider Page 2";
        public const string AppSliderPage3 = "App Slider Page 3";
        public const string AppMainScreen = "App Mainscreen";

        protected string TrackingId { get; private set; }

        /// <summary>
        /// Virtual single-pair overload that wraps key and value into one tuple for the params
        /// overload.
        /// </summary>
        public virtual void PushEvent(string eventName, string key, string value)
        {
            this.PushEvent(eventName, (key, value));
        }

        /// <summary>
        /// TrackingId is assigned before the push, so it is kept even if PushEvent throws. The
        /// event is "userIdPushed" with the pair userId = trackingId.
        /// </summary>
        public void SendLogin(string trackingId)
        {
            this.TrackingId = trackingId;
            this.PushEvent("userIdPushed", ("userId", trackingId));
        }
        
        public void BottomBarClicked(MainSection section)
        {
            // The label is the enum member name, such as "Vouchers", and screenName is always
            // AppMainScreen.
            this.PushEvent("genericEvent",
                ("category", "App Button"),
                ("action", "click"),
                ("label", section.ToString()),
                ("screenName", AppMainScreen)
            );
        }

        public void IntroButtonClicked(string button, string screenName)
        {
            this.PushEvent("genericEvent",
                ("category", "App Button"),
                ("action", "Click"),
                ("label", button),
                ("screenName", screenName)
            );
        }

        public void OpenScreen(string screen)
        {
            this.PushEvent("openScreen",("screenName", screen));
        }

        public abstract void SetEnabled(bool enabled);
    }

    public class VoidBugTracking : IBugTracking
    {
        public VoidBugTracking()
        {
        }

        public void Event(string name, Dictionary<string, object> parameters)
        {
        }
        public void Event(string name, params (string, object)[] args)
        {
        }

        public void LogException(Exception ex)
        {
        }

        public void Trace(string name, object value)
        {
        }

        public void Upload(string summary, string description, Common.BugTrackingSeverityLevel level)
        {
        }
    }
}
