/*
 * Carries the outcome of a runtime permission request back to PermissionManager, which awaits it
 * through the dispatcher.
 */
namespace Jalnotec.Customer.Droid.Messages
{
    public class PermissionRequestResultMessage
    {
        public PermissionRequestResult Result { get; }

        public PermissionRequestResultMessage(PermissionRequestResult result)
        {
            Result = result;
        }
    }
}
