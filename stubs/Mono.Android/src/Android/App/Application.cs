// Stand-in for Android.App.Application (android.app.Application) and its ActivityLifecycleCallbacks.
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.App {

	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public partial class Application : Android.Content.ContextWrapper {

		public Application ()
		{
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("android/app/Application$ActivityLifecycleCallbacks", "", "Android.App.Application/IActivityLifecycleCallbacksInvoker")]
		public partial interface IActivityLifecycleCallbacks : IJavaObject, IJavaPeerable {

			void OnActivityCreated (Activity activity, Bundle savedInstanceState);

			void OnActivityDestroyed (Activity activity);

			void OnActivityPaused (Activity activity);

			void OnActivityResumed (Activity activity);

			void OnActivitySaveInstanceState (Activity activity, Bundle outState);

			void OnActivityStarted (Activity activity);

			void OnActivityStopped (Activity activity);
		}
	}
}
