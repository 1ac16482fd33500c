// Stand-in for Android.App.Application (android.app.Application) and its ActivityLifecycleCallbacks. The last
// application made is the process's application context.
using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.App {

	[Register ("android/app/Application", DoNotGenerateAcw=true)]
	public partial class Application : Android.Content.ContextWrapper {

		public Application ()
		{
			Context = this;
		}

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public static Android.Content.Context Context { get; private set; } = null!;

		public virtual void OnCreate ()
		{
		}

		public virtual void OnTerminate ()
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
