/*
 * JNI callback shape: environment, class, two references and an int, returning a reference.
 */
using System;

internal delegate IntPtr _JniMarshal_PPLLI_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, int p2);
