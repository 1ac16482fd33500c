/*
 * Immutable value carrying one text, with value equality on that text and a Clone that rebuilds
 * the struct, replacing only the arguments actually supplied.
 */
using Righthand.Immutable;

namespace Jalnotec.Customer.Engine.Messages
{
    public readonly struct OfflineOperationUpdateMessage
    {
        public string Message { get; }

        public OfflineOperationUpdateMessage(string message)
        {
            Message = message;
        }

        /// <summary>
        /// A supplied Param replaces the text, even with a null value; leaving the argument null
        /// keeps the current text.
        /// </summary>
        public OfflineOperationUpdateMessage Clone(Param<string>? message = null)
        {
            return new OfflineOperationUpdateMessage(message.HasValue ? message.Value.Value : Message);
        }

        public override bool Equals(object obj)
        {
            if (obj == null || GetType() != obj.GetType())
            {
                return false;
            }
            var other = (OfflineOperationUpdateMessage)obj;
            return Equals(Message, other.Message);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode() * 37 + (Message != null ? Message.GetHashCode() : 0);
        }
    }
}
