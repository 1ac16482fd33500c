// Stand-in for Java.Lang.IRunnable (java.lang.Runnable).
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public partial interface IRunnable : IJavaObject, IJavaPeerable {
	}
}
