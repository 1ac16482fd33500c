// Stand-in for Java.Interop.JavaObjectExtensions: view a Java object as another bound type.
using Android.Runtime;
using Jvm;

namespace Java.Interop {

	public static class JavaObjectExtensions {

		public static TResult? JavaCast<TResult> (this IJavaObject? instance) where TResult : class, IJavaObject =>
			instance as TResult ?? (TResult?) JavaVM.GetObject (instance?.Handle ?? System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer, typeof (TResult));
	}
}
