/*
 * Immutable description of a service error: a type string, a message text, and a flag recording
 * whether it was handled.
 */
using System.Collections.Immutable;

namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class ServiceError
    {
        public string MessageType { get; }
        public string Message { get; }
        public bool Handled { get; }

        public ServiceError(string messageType, string message, bool handled)
        {
            MessageType = messageType;
            Message = message;
            Handled = handled;
        }
    }
}
