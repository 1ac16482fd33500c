/*
 * Names the three outcomes a runtime permission request can end with.
 */
namespace Jalnotec.Customer.Droid.Messages
{
    public enum PermissionRequestResult
    {
        Granted,
        Denied,
        Cancelled
    }
}
