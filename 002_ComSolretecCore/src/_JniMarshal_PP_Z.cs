/*
 * JNI callback shape: environment and class only, returning a bool.
 */
using System;

internal delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
