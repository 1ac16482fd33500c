/*
 * JNI callback shape: environment, class and two references, returning an int.
 */
using System;

internal delegate int _JniMarshal_PPLL_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);
