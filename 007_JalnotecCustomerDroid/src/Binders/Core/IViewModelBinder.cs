using System;
using Android.App;
using Android.Content;
using Jalnotec.Customer.Core.ViewModels;

namespace Jalnotec.Customer.Droid.Binders.Core {
    /// <summary>
    /// A screen binder as the activity drives it through its life cycle.
    /// </summary>
    public interface IViewModelBinder : IDisposable {
        ViewModel ViewModel { get; }
        void OnResume();
        void OnResumed();
        void OnPause();
        void OnActivityResult(int requestCode, Result resultCode, Intent data);
    }
}
