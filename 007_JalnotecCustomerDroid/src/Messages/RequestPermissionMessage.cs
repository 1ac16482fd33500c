/*
 * Message that PermissionManager dispatches to ask for one Android permission, named by its
 * manifest string.
 */
using Jalnotec.Customer.Engine.Messages;

namespace Jalnotec.Customer.Droid.Messages
{
    public class RequestPermissionMessage : Message
    {
        public string Permission { get; }

        public RequestPermissionMessage(string permission)
            => Permission = permission;
    }
}
