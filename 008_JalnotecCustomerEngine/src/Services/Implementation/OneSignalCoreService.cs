/*
 * Keeps login and tracking state for push-notification tracking and forwards it to
 * platform-specific hooks that subclasses implement. The user's id is stored on login whatever the
 * tracking setting, but the id and language are registered only while tracking is enabled.
 * Enabling tracking later replays that registration for a logged-in user, and disabling it clears
 * the platform's user data. Outcome events and geofencing calls pass straight through to the
 * hooks.
 */
using Jalnotec.Customer.Core.Logging;
using Jalnotec.Customer.Engine.Common;
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Jalnotec.Customer.Engine.Services.Implementation
{
    public abstract class OneSignalCoreService
    {
        protected static ILogger logger;

        // OneSignal custom data field identifiers (these are defined in the OneSignal portal and have to match them
        protected const int ExternalUserIdFieldId = 7002;
        protected const int LanguageFieldId = 11237;

        /************* Shared variables ***************/
        private CancellationTokenSource cts;
        private string externalUserId = null;
        private bool isLoggedIn = false;
        private bool isTrackingEnabled = false;
        public bool IsTrackingEnabled => isTrackingEnabled;
        /********** End Of Shared variables ***********/

        /********* Platform-specific functionality start ***********/
        protected abstract void RegisterExternalUserId(string id);
        protected abstract void RegisterLanguage(string language);
        protected abstract void ClearUserData(string reason);
        protected abstract void SetCustomTrackingEvent(string name, Dictionary<string, string> attributes);
        protected abstract void EnableGeofencing();
        protected abstract void DisableGeofencing();
        public abstract bool IsGeofencingEnabled { get; }
        /********** Platform-specific functionality end ************/

        public void MarkUserAsLoggedIn(string externalUserId)
        {
            // Mark user as logged in in independent of if we should track this or not.
            // Tracking usage is defined by SetTracking method
            this.externalUserId = externalUserId;
            // SetTracking(true) reads these two fields to replay the registration later.
            isLoggedIn = true;

            logger.LogInfo().WithMessage($"Marking user as logged in").Commit();

            try
            {
                if (isTrackingEnabled)
                {
                    // A null id is registered as the literal text "error" rather than being
                    // skipped.
                    RegisterExternalUserId(externalUserId ?? "error");
                    MarkLanguage(Globals.Language);
                }

                logger.LogInfo().WithMessage($"User marked as logged in").Commit();
            }
            catch (System.Exception ex)
            {
                // Hook failures are only logged, and the stored login state stays set.
                logger.LogError().WithException(ex).WithMessage($"User marking as logged in failed").Commit();
            }
        }

        public void MarkUserAsLoggedOut(string reason)
        {
            isLoggedIn = false;
            // With tracking off, nothing has been registered since the last clear, because
            // SetTracking(false) clears and registration happens only while tracking is enabled.
            if (isTrackingEnabled)
            {
                ClearUserData(reason);
            }

            logger.LogInfo().WithMessage($"User marked as logged out").Commit();
        }

        public void MarkLanguage(Language language)
        {
            if (isTrackingEnabled)
            {
                // Any language other than French maps to "de".
                string oneSignalLanguage = language == Language.French ? "fr" : "de";

                RegisterLanguage(oneSignalLanguage);
            }
        }

        public void SetTracking(bool enabled)
        {
            this.isTrackingEnabled = enabled;

            if (!enabled)
            {
                // Clears on every disable, even when tracking was already off or no user is logged
                // in.
                ClearUserData("Tracking disabled");
            }
            else
            {
                if (isLoggedIn)
                {
                    RegisterExternalUserId(externalUserId ?? "error");
                    MarkLanguage(Globals.Language);
                }
            }
        }

        public void SetOutcome(string name, params (string, string)[] attribures)
        {
            // Duplicate attribute names make ToDictionary throw ArgumentException. The event is
            // sent regardless of the tracking flag.
            var attributesDictionary = attribures.ToDictionary(a => a.Item1, a => a.Item2);

            SetCustomTrackingEvent(name, attributesDictionary);
        }

        public void ToggleGeofencing(bool isEnabled)
        {
            if (isEnabled)
            {
                EnableGeofencing();
            }
            else
            {
                DisableGeofencing();
            }

            var current = IsGeofencingEnabled;
        }
    }
}
