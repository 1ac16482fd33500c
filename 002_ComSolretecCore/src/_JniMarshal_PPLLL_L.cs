/*
 * JNI callback shape: environment, class and three references, returning a reference.
 */
using System;

internal delegate IntPtr _JniMarshal_PPLLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);
