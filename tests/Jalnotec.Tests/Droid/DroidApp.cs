using System;
using System.IO;
using System.Threading;
using Android.App;
using Android.Views;
using Jalnotec.Customer;
using Jalnotec.Customer.Core;
using Jalnotec.Customer.Droid;
using Jalnotec.Customer.Engine;
using Jalnotec.Customer.Engine.ViewModels;

namespace Jalnotec.Tests.Droid
{
    /// <summary>
    /// The app joined as JalnotecApplication.OnCreate joins it (its IoC and Globals.Init), on the stand-in
    /// device with a fresh storage folder and a UI synchronization context, with its main activity.
    /// </summary>
    public sealed class DroidApp : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "jalnotec-tests", Guid.NewGuid().ToString("N"));
        public readonly MainActivity Activity;

        private DroidApp()
        {
            SynchronizationContext.SetSynchronizationContext(new SynchronizationContext());
            Device.StorageFolder = Folder;
            new JalnotecApplication();
            Jalnotec.Customer.Droid.IoC.Register();
            Globals.Init(Frontend.Android, Path.Combine(Folder, "OfflineData"));
            Activity = new MainActivity();
        }

        public static DroidApp Start() => new DroidApp();

        public T Resolve<T>() => IoCRegistrar.Resolve<T>();

        /// <summary>
        /// The main screen's layout as MainActivity sets it, bound by MainBinder to a new MainViewModel and
        /// resumed.
        /// </summary>
        public (ViewGroup Root, MainViewModel ViewModel) ShowMain()
        {
            var viewModel = Resolve<MainViewModel>();
            Activity.SetContentView(Resource.Layout.portrait_main);
            var root = Activity.FindViewById<ViewGroup>(Resource.Id.content_frame);
            var binder = new Jalnotec.Customer.Droid.Binders.MainBinder(Activity, null, viewModel, root, Activity.SupportActionBar, false);
            binder.OnResume();
            return (root, viewModel);
        }

        public void Dispose()
        {
            IoCRegistrar.Container.Dispose();
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
        }
    }
}
