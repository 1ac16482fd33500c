/*
 * Callback shape: JNI environment, target, int, one object handle; no result.
 */
using System;

internal delegate void _JniMarshal_PPIL_V (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1);
