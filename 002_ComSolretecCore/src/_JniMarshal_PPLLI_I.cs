/*
 * JNI callback shape: environment, class, two references and an int, returning int.
 */
using System;

internal delegate int _JniMarshal_PPLLI_I (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);
