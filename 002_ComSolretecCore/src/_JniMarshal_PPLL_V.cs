/*
 * JNI callback shape: environment, class and two references, with no result.
 */
using System;

internal delegate void _JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
