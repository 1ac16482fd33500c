// Stand-in for Java.Lang.Class (the JVM stand-in keeps a class as a Jvm.JavaClass).
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Class", DoNotGenerateAcw=true)]
	public sealed partial class Class : Object {

		internal Class (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
