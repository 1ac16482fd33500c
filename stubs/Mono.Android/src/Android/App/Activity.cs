// Stand-in for Android.App.Activity (android.app.Activity): a screen whose life cycle the host drives through
// the Perform… methods; its content is a view tree inflated from the app's layouts, and what it starts or
// asks the system for is recorded on the Device. Its windows (dialogs, snackbars in its views) go when it is destroyed.
using System;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App {

	[Register ("android/app/Activity", DoNotGenerateAcw=true)]
	public partial class Activity : Android.Views.ContextThemeWrapper {

		Window? window;
		internal readonly AndroidX.Lifecycle.Lifecycle lifecycle = new ();

		public Activity ()
		{
		}

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Application Application => (Application) Android.App.Application.Context;

		public Intent Intent { get; set; } = new Intent ();

		public Window Window => window ??= new Window (this);

		public bool IsFinishing { get; private set; }

		public T? FindViewById<T> (int id) where T : View => Window.DecorView.FindViewById<T> (id);

		public void SetContentView (int layoutResID)
		{
			var decor = Window.decor;
			decor.RemoveAllViews ();
			LayoutInflater.From (this).Inflate (layoutResID, decor, true);
			decor.Layout (0, 0, Device.Display.WidthPixels, Device.Display.HeightPixels);
		}

		public void Finish () => IsFinishing = true;

		public void StartActivityForResult (Intent intent, int requestCode) => Device.StartActivity (this, intent, requestCode);

		public void RequestPermissions (string[] permissions, int requestCode) => Device.RequestPermissions (this, permissions, requestCode);

		public bool ShouldShowRequestPermissionRationale (string permission) => Device.RationalePermissions.Contains (permission);

		protected virtual void OnCreate (Bundle? savedInstanceState)
		{
		}

		protected virtual void OnStart ()
		{
		}

		protected virtual void OnResume ()
		{
		}

		protected virtual void OnPause ()
		{
		}

		protected virtual void OnStop ()
		{
		}

		protected virtual void OnDestroy ()
		{
		}

		protected virtual void OnSaveInstanceState (Bundle outState)
		{
		}

		protected virtual void OnRestoreInstanceState (Bundle savedInstanceState)
		{
		}

		protected virtual void OnActivityResult (int requestCode, [GeneratedEnum] Result resultCode, Intent? data)
		{
		}

		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
		}

		public virtual void OnBackPressed () => Finish ();

		// The system's side of the life cycle; the lifecycle state follows each upward step after the
		// callback and each downward step before it.
		public void Attach (Context baseContext, Intent intent)
		{
			Intent = intent;
			AttachBaseContext (baseContext);
		}

		public void PerformCreate (Bundle? savedInstanceState)
		{
			OnCreate (savedInstanceState);
			lifecycle.CurrentState = AndroidX.Lifecycle.Lifecycle.State.Created;
		}

		public void PerformStart ()
		{
			OnStart ();
			lifecycle.CurrentState = AndroidX.Lifecycle.Lifecycle.State.Started;
		}

		public void PerformResume ()
		{
			OnResume ();
			lifecycle.CurrentState = AndroidX.Lifecycle.Lifecycle.State.Resumed;
		}

		public void PerformPause ()
		{
			lifecycle.CurrentState = AndroidX.Lifecycle.Lifecycle.State.Started;
			OnPause ();
		}

		public void PerformStop ()
		{
			lifecycle.CurrentState = AndroidX.Lifecycle.Lifecycle.State.Created;
			OnStop ();
		}

		public void PerformDestroy ()
		{
			lifecycle.CurrentState = AndroidX.Lifecycle.Lifecycle.State.Destroyed;
			OnDestroy ();
			foreach (var dialog in Device.Dialogs.Where (d => d.Context == this).ToArray ())
				Device.Dialogs.Remove (dialog);
			foreach (var snackbar in Device.Snackbars.Where (s => s.View.Context == this).ToArray ())
				Device.Snackbars.Remove (snackbar);
		}

		public void PerformActivityResult (int requestCode, Result resultCode, Intent? data) => OnActivityResult (requestCode, resultCode, data);
	}

	public enum Result {
		Canceled = 0,
		Ok = -1,
	}
}
