/*
 * Wraps one PushNotificationAction, fixed at construction; it does not derive from Message, so it
 * has no Source.
 */
using Jalnotec.Customer.Engine.Common.PushNotifications;

namespace Jalnotec.Customer.Engine.Messages
{
    public class PushNotificationActionMessage
    {
        public PushNotificationAction Action { get; }

        public PushNotificationActionMessage(PushNotificationAction action)
        {
            Action = action;
        }
    }
}
