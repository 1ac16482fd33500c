/*
 * Wraps one ExternalAppShareData value in a message object, with the payload fixed once
 * constructed.
 */
using Jalnotec.Customer.Engine.Common;

namespace Jalnotec.Customer.Engine.Messages
{
    public class AppNotInstalledMessage
    {
        public ExternalAppShareData Data { get; }

        public AppNotInstalledMessage(ExternalAppShareData data)
        {
            Data = data;
        }
    }
}
