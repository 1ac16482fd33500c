/*
 * Callback shape: JNI environment, target and one boolean; returns nothing.
 */
using System;

internal delegate void _JniMarshal_PPZ_V (IntPtr jnienv, IntPtr klass, bool p0);
