// Stand-in for Java.Interop.JniObjectReference: a JNI reference as a JVM stand-in call returns it.
using System;

namespace Java.Interop {

	public readonly struct JniObjectReference {

		internal JniObjectReference (IntPtr handle)
		{
			Handle = handle;
		}

		public IntPtr Handle { get; }
	}
}
