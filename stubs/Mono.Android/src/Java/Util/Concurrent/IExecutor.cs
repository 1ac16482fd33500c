// Stand-in for Java.Util.Concurrent.IExecutor (java.util.concurrent.Executor) and IFuture (java.util.concurrent.Future).
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Java.Util.Concurrent {

	public partial interface IExecutor : IJavaObject, IJavaPeerable {

		void Execute (IRunnable command);
	}

	public partial interface IFuture : IJavaObject, IJavaPeerable {

		Java.Lang.Object? Get ();
	}
}
