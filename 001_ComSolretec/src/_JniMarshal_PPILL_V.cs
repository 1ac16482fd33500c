/*
 * Callback shape: JNI environment, target, int, two object handles; no result.
 */
using System;

internal delegate void _JniMarshal_PPILL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, IntPtr p2);
