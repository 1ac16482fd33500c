/*
 * JNI callback shape: environment, class, one reference and a bool, with no result.
 */
using System;

internal delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
