namespace Jalnotec.Customer.Droid.Dialogs
{
    /// <summary>
    /// Receives the user's answer to the location rationale dialog.
    /// </summary>
    public interface ILocationPermissionRationaleResult
    {
        void Completed(bool userAccepted);
    }
}
