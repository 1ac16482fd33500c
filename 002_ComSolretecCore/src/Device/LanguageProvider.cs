/*
 * Wraps a Java class that turns a Locale into a language string. ProvideLanguage passes the
 * locale's handle to the Java method and returns its result as a managed string. The method is
 * virtual, with a cached handler and a native callback, so a managed subclass can override it and
 * still answer Java callers.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Device;

[Register("com/solretec/core/device/LanguageProvider", DoNotGenerateAcw = true)]
public class LanguageProvider : Java.Lang.Object
{
    private static Delegate cb_provideLanguage_Ljava_util_Locale_;

    internal static IntPtr class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    protected LanguageProvider(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    [Register(".ctor", "()V", "")]
    public unsafe LanguageProvider() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
        // Skips creation when Java has already attached a handle. Otherwise it allocates the Java
        // object, binds it, and then runs its no-argument constructor in that order.
        if (Handle != IntPtr.Zero)
            return;

        JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
        SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }

    private static Delegate GetProvideLanguage_Ljava_util_Locale_Handler() {
        if (cb_provideLanguage_Ljava_util_Locale_ == null)
            cb_provideLanguage_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_L(n_ProvideLanguage_Ljava_util_Locale_));
        return cb_provideLanguage_Ljava_util_Locale_;
    }

    /// <summary>
    /// Entry when Java calls provideLanguage on an object whose managed type overrides
    /// ProvideLanguage. The Locale is wrapped without taking ownership, and the override's result
    /// is returned as a new Java string.
    /// </summary>
    private static IntPtr n_ProvideLanguage_Ljava_util_Locale_(IntPtr jnienv, IntPtr native__this, IntPtr native_locale) {
        LanguageProvider provider = Java.Lang.Object.GetObject<LanguageProvider>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        Java.Util.Locale locale = Java.Lang.Object.GetObject<Java.Util.Locale>(native_locale, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(provider.ProvideLanguage(locale));
    }
    
    [Register("provideLanguage", "(Ljava/util/Locale;)Ljava/lang/String;", "GetProvideLanguage_Ljava_util_Locale_Handler")]
    public virtual unsafe string ProvideLanguage(Java.Util.Locale locale) {
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            // A null locale is sent to Java as a zero handle.
            args[0] = new JniArgumentValue(locale == null ? IntPtr.Zero : locale.Handle);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("provideLanguage.(Ljava/util/Locale;)Ljava/lang/String;", this, args);
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            // Keeps the locale wrapper alive until the Java call returns, since only its raw
            // handle was passed.
            GC.KeepAlive(locale);
        }
    }

    /// <summary>
    /// Binds this type to its Java class so the "provideLanguage" lookup by name and signature
    /// resolves.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/solretec/core/device/LanguageProvider", typeof(LanguageProvider));
}
