/*
 * Native call shape: environment, second pointer, one bool, eight pointers in; pointer out.
 */
using System;

internal delegate IntPtr _JniMarshal_PPZLLLLLLLL_L (IntPtr jnienv, IntPtr klass, bool p0,
	IntPtr p1, IntPtr p2, IntPtr p3, IntPtr p4, IntPtr p5,
	IntPtr p6, IntPtr p7, IntPtr p8);
