/*
 * JNI callback shape: environment, class and one reference, returning a reference.
 */
using System;

internal delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
