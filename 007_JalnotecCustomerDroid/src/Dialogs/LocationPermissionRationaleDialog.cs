/*
 * Shows a location-permission rationale dialog and reports the user's choice to its host, which
 * must implement ILocationPermissionRationaleResult.
 */
using Android.Content;
using AndroidX.AppCompat.App;
using AndroidX.Fragment.App;
using Jalnotec.Customer.Droid.Services.Implementation;

namespace Jalnotec.Customer.Droid.Dialogs
{
    public class LocationPermissionRationaleDialog : DialogFragment
    {
        private ILocationPermissionRationaleResult listener;

        public override void OnAttach(Context context)
        {
            // A host that does not implement the callback interface is rejected with an exception
            // before base.OnAttach runs, so the dialog never shows without a listener.
            if (context is ILocationPermissionRationaleResult result)
            {
                listener = result;
            }
            else
            {
                throw new System.Exception($"{context} must implement {nameof(ILocationPermissionRationaleResult)}");
            }

            base.OnAttach(context);
        }

        public override Android.App.Dialog OnCreateDialog(Android.OS.Bundle savedInstanceState)
        {
            // OK reports true and Cancel reports false. Dismissing the dialog without a button
            // calls neither delegate.
            return new AlertDialog.Builder(Context)
                .SetTitle(Resource.String.LocationPermissionRationaleDialog_Title)
                .SetMessage(Resource.String.LocationPermissionRationaleDialog_Description)
                .SetPositiveButton(Resource.String.Common_OK, delegate { listener.Completed(true); })
                .SetNegativeButton(Resource.String.Common_Cancel, delegate { listener.Completed(false); })
                .Create();
        }
    }
}
