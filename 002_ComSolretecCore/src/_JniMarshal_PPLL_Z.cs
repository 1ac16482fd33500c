/*
 * JNI callback shape: environment, class and two references, returning a bool.
 */
using System;

internal delegate bool _JniMarshal_PPLL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
