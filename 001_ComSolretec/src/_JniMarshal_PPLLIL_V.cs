/*
 * Callback shape: environment, target, two handles, int, one handle; no result.
 */
using System;

internal delegate void _JniMarshal_PPLLIL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2, IntPtr p3);
