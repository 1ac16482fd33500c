/*
 * Callback shape: JNI environment, target, four object handles; no result.
 */
using System;

internal delegate void _JniMarshal_PPLLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2, IntPtr p3);
