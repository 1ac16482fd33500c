// Stand-in for Android.Runtime.Extensions: JavaCast under the Android.Runtime namespace, as Java.Interop's.
using Java.Interop;

namespace Android.Runtime {

	public static class Extensions {

		public static TResult? JavaCast<TResult> (this IJavaObject? instance) where TResult : class, IJavaObject =>
			JavaObjectExtensions.JavaCast<TResult> (instance);
	}
}
