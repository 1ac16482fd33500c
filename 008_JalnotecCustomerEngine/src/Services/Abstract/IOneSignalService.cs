/*
 * Contract for a push-messaging service. It toggles tracking and geofencing and exposes their
 * state, records login, logout and language, and sets named outcomes with string key-value
 * attributes.
 */
using Jalnotec.Customer.Engine.Common;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    public interface IOneSignalService
    {
        bool IsTrackingEnabled { get; }
        
        void SetTracking(bool enabled);

        void MarkUserAsLoggedIn(string profileCookie);
        void MarkUserAsLoggedOut(string reason);

        void MarkLanguage(Language language);

        void SetOutcome(
            string name,
            params (string key, string value)[] attribures);

        void ToggleGeofencing(bool isEnabled);

        bool IsGeofencingEnabled { get; }
    }
}
