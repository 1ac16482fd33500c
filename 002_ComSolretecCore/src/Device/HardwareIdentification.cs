/*
 * Wraps a Java object that holds four strings passed to its constructor: a hardware id, its
 * encrypted form, a salt and an IV. Getter properties read them back. Each getter is virtual and
 * paired with a cached handler delegate and a native callback, so a managed subclass that
 * overrides a property also answers Java callers. Component1 to Component4 and Copy call the Java
 * methods of those names directly, and Copy returns a new wrapped instance built from four given
 * values. All calls find their Java methods by name and JNI signature through the static _members
 * table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Device;

/// <summary>
/// Binding for the Java class com/solretec/core/device/HardwareIdentification. DoNotGenerateAcw
/// means no Java wrapper class is produced for this type, because the Java class already exists.
/// </summary>
[Register("com/solretec/core/device/HardwareIdentification", DoNotGenerateAcw = true)]
public class HardwareIdentification : Java.Lang.Object
{
    /// <summary>
    /// Lazily created callback delegates, one per virtual getter. Each is null until its
    /// Get...Handler first runs.
    /// </summary>
    private static Delegate cb_getEncryptedHardwareId;
    private static Delegate cb_getHardwareId;
    private static Delegate cb_getIv;
    private static Delegate cb_getSalt;

    /// <summary>
    /// Raw JNI class handle for the Java class, taken from _members.
    /// </summary>
    internal static IntPtr class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    /// <summary>
    /// These thresholds let the base class detect whether the runtime type is this exact binding or
    /// a managed subclass, which controls how the virtual getters dispatch.
    /// </summary>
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

    /// <summary>
    /// Used when a Java reference already exists. transfer decides whether this wrapper takes
    /// ownership of the reference or only borrows it.
    /// </summary>
    protected HardwareIdentification(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    [Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
    public unsafe HardwareIdentification(string hardwareId, string encryptedHardwareId, string salt, string iv) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
        // The handle is already set when the Java side constructed this object, so no new Java
        // instance must be created.
        if (Handle != IntPtr.Zero)
            return;

        // Four JNI local references are created here and released in the finally block, even if
        // the Java constructor throws.
        IntPtr nativeHardwareId = JNIEnv.NewString(hardwareId);
        IntPtr nativeEncryptedHardwareId = JNIEnv.NewString(encryptedHardwareId);
        IntPtr nativeSalt = JNIEnv.NewString(salt);
        IntPtr nativeIv = JNIEnv.NewString(iv);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(nativeHardwareId);
            args[1] = new JniArgumentValue(nativeEncryptedHardwareId);
            args[2] = new JniArgumentValue(nativeSalt);
            args[3] = new JniArgumentValue(nativeIv);
            // The order matters: the Java object is allocated first, SetHandle binds it to this
            // wrapper, and only then does FinishCreateInstance run the Java constructor with the
            // four strings in signature order.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, args);
        } finally {
            JNIEnv.DeleteLocalRef(nativeHardwareId);
            JNIEnv.DeleteLocalRef(nativeEncryptedHardwareId);
            JNIEnv.DeleteLocalRef(nativeSalt);
            JNIEnv.DeleteLocalRef(nativeIv);
        }
    }

    /// <summary>
    /// Named by the connector string on EncryptedHardwareId's getter. It creates the delegate for
    /// n_GetEncryptedHardwareId once and reuses it.
    /// </summary>
    private static Delegate GetGetEncryptedHardwareIdHandler() {
        if (cb_getEncryptedHardwareId == null)
            cb_getEncryptedHardwareId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetEncryptedHardwareId));
        return cb_getEncryptedHardwareId;
    }

    /// <summary>
    /// Runs when Java calls getEncryptedHardwareId on an object whose managed type overrides the
    /// property. It reads the managed value and returns it as a new Java string.
    /// </summary>
    private static IntPtr n_GetEncryptedHardwareId(IntPtr jnienv, IntPtr native__this) {
        return JNIEnv.NewString(Java.Lang.Object.GetObject<HardwareIdentification>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).EncryptedHardwareId);
    }
    
    /// <summary>
    /// Virtual, so a subclass can override it. The base getter calls the Java getter, and
    /// TransferLocalRef frees the returned reference once the string is copied.
    /// </summary>
    public virtual unsafe string EncryptedHardwareId {
        [Register("getEncryptedHardwareId", "()Ljava/lang/String;", "GetGetEncryptedHardwareIdHandler")]
        get { return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getEncryptedHardwareId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
    }

    private static Delegate GetGetHardwareIdHandler() {
        if (cb_getHardwareId == null)
            cb_getHardwareId = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetHardwareId));
        return cb_getHardwareId;
    }

    /// <summary>
    /// Java-side entry for an overridden HardwareId. It returns the managed property's value as a
    /// new Java string.
    /// </summary>
    private static IntPtr n_GetHardwareId(IntPtr jnienv, IntPtr native__this) {
        return JNIEnv.NewString(Java.Lang.Object.GetObject<HardwareIdentification>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HardwareId);
    }
    
    public virtual unsafe string HardwareId {
        [Register("getHardwareId", "()Ljava/lang/String;", "GetGetHardwareIdHandler")]
        get { return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getHardwareId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
    }

    /// <summary>
    /// Same lazy caching pattern as the other handlers, here for the Iv getter callback.
    /// </summary>
    private static Delegate GetGetIvHandler() {
        if (cb_getIv == null)
            cb_getIv = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetIv));
        return cb_getIv;
    }

    /// <summary>
    /// Returns the managed Iv value to Java as a new string when a managed subclass overrides the
    /// property.
    /// </summary>
    private static IntPtr n_GetIv(IntPtr jnienv, IntPtr native__this) {
        return JNIEnv.NewString(Java.Lang.Object.GetObject<HardwareIdentification>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Iv);
    }
    
    public virtual unsafe string Iv {
        [Register("getIv", "()Ljava/lang/String;", "GetGetIvHandler")]
        get { return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getIv.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
    }

    private static Delegate GetGetSaltHandler() {
        if (cb_getSalt == null)
            cb_getSalt = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_GetSalt));
        return cb_getSalt;
    }

    /// <summary>
    /// Java-side entry for an overridden Salt. It reads the managed property and returns a new Java
    /// string.
    /// </summary>
    private static IntPtr n_GetSalt(IntPtr jnienv, IntPtr native__this) {
        return JNIEnv.NewString(Java.Lang.Object.GetObject<HardwareIdentification>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Salt);
    }
    
    public virtual unsafe string Salt {
        [Register("getSalt", "()Ljava/lang/String;", "GetGetSaltHandler")]
        get { return JNIEnv.GetString(_members.InstanceMethods.InvokeVirtualObjectMethod("getSalt.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
    }

    /// <summary>
    /// The connector string is empty and the call is nonvirtual, so Component1 through Component4
    /// always run the Java methods and cannot be overridden from managed code.
    /// </summary>
    [Register("component1", "()Ljava/lang/String;", "")]
    public unsafe string Component1() {
        return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component1.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component2", "()Ljava/lang/String;", "")]
    public unsafe string Component2() {
        return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component2.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component3", "()Ljava/lang/String;", "")]
    public unsafe string Component3() {
        return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component3.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register("component4", "()Ljava/lang/String;", "")]
    public unsafe string Component4() {
        return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("component4.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Calls the Java copy method with four new values. GetObject wraps the returned reference and,
    /// via TransferLocalRef, takes ownership of it.
    /// </summary>
    [Register("copy", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/solretec/core/device/HardwareIdentification;", "")]
    public unsafe HardwareIdentification Copy(string hardwareId, string encryptedHardwareId, string salt, string iv) {
        IntPtr nativeHardwareId = JNIEnv.NewString(hardwareId);
        IntPtr nativeEncryptedHardwareId = JNIEnv.NewString(encryptedHardwareId);
        IntPtr nativeSalt = JNIEnv.NewString(salt);
        IntPtr nativeIv = JNIEnv.NewString(iv);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(nativeHardwareId);
            args[1] = new JniArgumentValue(nativeEncryptedHardwareId);
            args[2] = new JniArgumentValue(nativeSalt);
            args[3] = new JniArgumentValue(nativeIv);
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/solretec/core/device/HardwareIdentification;", this, args);
            return Java.Lang.Object.GetObject<HardwareIdentification>(result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef(nativeHardwareId);
            JNIEnv.DeleteLocalRef(nativeEncryptedHardwareId);
            JNIEnv.DeleteLocalRef(nativeSalt);
            JNIEnv.DeleteLocalRef(nativeIv);
        }
    }

    /// <summary>
    /// Per-type table that resolves the Java class and every method named by the "name.signature"
    /// keys above.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/solretec/core/device/HardwareIdentification", typeof(HardwareIdentification));
}
