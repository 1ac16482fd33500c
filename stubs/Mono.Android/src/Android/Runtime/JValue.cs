// Stand-in for Android.Runtime.JValue: one JNI argument of the old-style Call…Method calls; laid out as
// Java.Interop.JniArgumentValue, which the JVM stand-in reads.
using System;
using System.Runtime.InteropServices;

namespace Android.Runtime {

	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JValue {

		[FieldOffset (0)] int i;
		[FieldOffset (0)] IntPtr l;

		public JValue (int value)
		{
			this = default;
			i = value;
		}

		public JValue (IntPtr value)
		{
			this = default;
			l = value;
		}
	}
}
