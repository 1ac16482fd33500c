/*
 * Declares the analytics calls for login, bottom-bar and intro-button clicks and opened screens,
 * and a switch that enables or disables tracking.
 */
using Jalnotec.Customer.Engine.Common;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    public interface ITrackingService
    {
        void SendLogin(string trackingId);

        void BottomBarClicked(MainSection section);

        void IntroButtonClicked(string button, string screenName);

        void OpenScreen(string screen);

        void SetEnabled(bool enabled);
    }
}
