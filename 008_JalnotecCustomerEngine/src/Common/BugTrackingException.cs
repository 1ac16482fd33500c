/*
 * An exception type whose constructors pass a message, an inner exception or serialized state
 * straight to the base Exception, adding no fields of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Jalnotec.Customer.Engine.Common
{
    public class BugTrackingException : Exception
    {
        public BugTrackingException()
        {
        }

        /// <summary>
        /// Deserialization constructor, where the base restores the stored exception state.
        /// </summary>
        protected BugTrackingException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }

        public BugTrackingException(string message) : base(message)
        {
        }

        public BugTrackingException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
