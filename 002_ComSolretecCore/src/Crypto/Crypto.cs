/*
 * Exposes a Java crypto helper class to .NET. A Java object is built around a public key, and each
 * managed call turns its arguments into JNI references, invokes the Java method of the same name
 * through the shared _members table, converts the result back and frees the temporary references.
 * Decrypt returns a string, Encrypt returns the Java map as a string dictionary, and Verify
 * returns a boolean. Each virtual method also has a cached handler and a native callback, so Java
 * calls reach a managed override. The nested Companion type reads three getter values from the
 * Java companion object.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Crypto;

[Register("com/solretec/core/crypto/Crypto", DoNotGenerateAcw = true)]
public class Crypto : Java.Lang.Object
{
    /// <summary>
    /// Register maps this constant to the Java field of that name. Because it is a C# const, the
    /// value is compiled into callers rather than read from Java at run time.
    /// </summary>
    [Register("REMOTE_CONFIG_CRYPTO_ALGORITHM")]
    public const string RemoteConfigCryptoAlgorithm = "SHA256withECDSA";

    /// <summary>
    /// Cached callback delegates, one per overridable method. Each stays null until its
    /// Get...Handler method first runs, and is reused after that.
    /// </summary>
    private static Delegate cb_decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
    private static Delegate cb_encrypt_Ljava_lang_String_Ljava_lang_String_I;
    private static Delegate cb_verify_arrayBLjava_lang_String_;

    /// <summary>
    /// Raw JNI class handle, resolved through _members.
    /// </summary>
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

    /// <summary>
    /// Wrapping constructor: it adopts an existing Java reference instead of creating a Java
    /// object. transfer says whether this wrapper takes over that reference.
    /// </summary>
    protected Crypto(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    
    [Register(".ctor", "(Ljava/security/PublicKey;)V", "")]
    public unsafe Crypto(Java.Security.IPublicKey publicKey) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
        // A handle is already present when the object is being built from the Java side, so
        // creating a second Java instance is skipped.
        if (Handle != IntPtr.Zero)
            return;

        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(publicKey == null ? IntPtr.Zero : publicKey.Handle);
            // StartCreateInstance allocates the Java object, and GetType() lets a managed subclass
            // get its own Java class. SetHandle takes ownership of the local reference before
            // FinishCreateInstance runs the Java constructor, so virtual callbacks made during
            // construction can already find this managed peer.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(Ljava/security/PublicKey;)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Ljava/security/PublicKey;)V", this, args);
        } finally {
            // Only the raw handle of publicKey went to Java, so the wrapper is kept alive until
            // the call is over and its reference cannot be released mid-call.
            GC.KeepAlive(publicKey);
        }
    }

    /// <summary>
    /// The Register connector string on Decrypt names this method. It builds the JNI delegate for
    /// n_Decrypt once and returns the cached copy on later calls.
    /// </summary>
    private static Delegate GetDecrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler() {
        if (cb_decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
            cb_decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLLL_L(n_Decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_));
        return cb_decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
    }

    /// <summary>
    /// Entry point when Java calls decrypt on an object whose managed type overrides Decrypt. It
    /// finds the managed peer and reads the four Java strings with DoNotTransfer, because Java
    /// still owns those references. It then runs the managed method and returns the result as a new
    /// Java string.
    /// </summary>
    private static IntPtr n_Decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_encrypted, IntPtr native_secret, IntPtr native_salt, IntPtr native_iv) {
        Crypto crypto = Java.Lang.Object.GetObject<Crypto>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string encrypted = JNIEnv.GetString(native_encrypted, JniHandleOwnership.DoNotTransfer);
        string secret = JNIEnv.GetString(native_secret, JniHandleOwnership.DoNotTransfer);
        string salt = JNIEnv.GetString(native_salt, JniHandleOwnership.DoNotTransfer);
        string iv = JNIEnv.GetString(native_iv, JniHandleOwnership.DoNotTransfer);
        return JNIEnv.NewString(crypto.Decrypt(encrypted, secret, salt, iv));
    }
    
    [Register("decrypt", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDecrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
    public virtual unsafe string Decrypt(string encrypted, string secret, string salt, string iv) {
        // Each argument becomes a JNI local reference, and the finally block deletes it whether
        // the Java call returns or throws.
        IntPtr nativeEncrypted = JNIEnv.NewString(encrypted);
        IntPtr nativeSecret = JNIEnv.NewString(secret);
        IntPtr nativeSalt = JNIEnv.NewString(salt);
        IntPtr nativeIv = JNIEnv.NewString(iv);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[4];
            args[0] = new JniArgumentValue(nativeEncrypted);
            args[1] = new JniArgumentValue(nativeSecret);
            args[2] = new JniArgumentValue(nativeSalt);
            args[3] = new JniArgumentValue(nativeIv);
            // The key is the method name plus its JNI signature: four String parameters returning
            // a String. The args order (encrypted, secret, salt, iv) must match that signature.
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("decrypt.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", this, args);
            // TransferLocalRef lets GetString free the returned local reference after copying it
            // into a managed string.
            return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef(nativeEncrypted);
            JNIEnv.DeleteLocalRef(nativeSecret);
            JNIEnv.DeleteLocalRef(nativeSalt);
            JNIEnv.DeleteLocalRef(nativeIv);
        }
    }

    private static Delegate GetEncrypt_Ljava_lang_String_Ljava_lang_String_IHandler() {
        if (cb_encrypt_Ljava_lang_String_Ljava_lang_String_I == null)
            cb_encrypt_Ljava_lang_String_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLI_L(n_Encrypt_Ljava_lang_String_Ljava_lang_String_I));
        return cb_encrypt_Ljava_lang_String_Ljava_lang_String_I;
    }

    /// <summary>
    /// Java-side entry for an overridden Encrypt. ToLocalJniHandle turns the managed dictionary
    /// into a Java Map handle that is returned to the Java caller.
    /// </summary>
    private static IntPtr n_Encrypt_Ljava_lang_String_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_value, IntPtr native_secret, int iterationCount) {
        Crypto crypto = Java.Lang.Object.GetObject<Crypto>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        string value = JNIEnv.GetString(native_value, JniHandleOwnership.DoNotTransfer);
        string secret = JNIEnv.GetString(native_secret, JniHandleOwnership.DoNotTransfer);
        return JavaDictionary<string, string>.ToLocalJniHandle(crypto.Encrypt(value, secret, iterationCount));
    }
    
    [Register("encrypt", "(Ljava/lang/String;Ljava/lang/String;I)Ljava/util/Map;", "GetEncrypt_Ljava_lang_String_Ljava_lang_String_IHandler")]
    public virtual unsafe IDictionary<string, string> Encrypt(string value, string secret, int iterationCount) {
        IntPtr nativeValue = JNIEnv.NewString(value);
        IntPtr nativeSecret = JNIEnv.NewString(secret);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[3];
            args[0] = new JniArgumentValue(nativeValue);
            args[1] = new JniArgumentValue(nativeSecret);
            // iterationCount crosses as a plain JNI int, so it needs no reference and no cleanup.
            args[2] = new JniArgumentValue(iterationCount);
            JniObjectReference result = _members.InstanceMethods.InvokeVirtualObjectMethod("encrypt.(Ljava/lang/String;Ljava/lang/String;I)Ljava/util/Map;", this, args);
            // The returned Java Map is wrapped as a string-to-string dictionary. TransferLocalRef
            // hands the wrapper ownership of the reference.
            return JavaDictionary<string, string>.FromJniHandle(result.Handle, JniHandleOwnership.TransferLocalRef);
        } finally {
            JNIEnv.DeleteLocalRef(nativeValue);
            JNIEnv.DeleteLocalRef(nativeSecret);
        }
    }

    private static Delegate GetVerify_arrayBLjava_lang_String_Handler() {
        if (cb_verify_arrayBLjava_lang_String_ == null)
            cb_verify_arrayBLjava_lang_String_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLL_Z(n_Verify_arrayBLjava_lang_String_));
        return cb_verify_arrayBLjava_lang_String_;
    }

    /// <summary>
    /// Java-side entry for an overridden Verify. The Java byte array is copied into a managed
    /// array. After the override runs, the managed bytes are copied back so any change it made
    /// shows up in the Java caller's array.
    /// </summary>
    private static bool n_Verify_arrayBLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_messageBytes, IntPtr native_signatureBytes) {
        Crypto crypto = Java.Lang.Object.GetObject<Crypto>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
        byte[] messageBytes = (byte[])JNIEnv.GetArray(native_messageBytes, JniHandleOwnership.DoNotTransfer, typeof(byte));
        string signatureBytes = JNIEnv.GetString(native_signatureBytes, JniHandleOwnership.DoNotTransfer);
        bool verified = crypto.Verify(messageBytes, signatureBytes);
        if (messageBytes != null)
            JNIEnv.CopyArray(messageBytes, native_messageBytes);
        return verified;
    }
    
    [Register("verify", "([BLjava/lang/String;)Z", "GetVerify_arrayBLjava_lang_String_Handler")]
    public virtual unsafe bool Verify(byte[] messageBytes, string signatureBytes) {
        // The managed bytes are copied into a new Java byte array, and the Java method works on
        // that copy rather than on messageBytes.
        IntPtr nativeMessageBytes = JNIEnv.NewArray(messageBytes);
        IntPtr nativeSignatureBytes = JNIEnv.NewString(signatureBytes);
        try {
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(nativeMessageBytes);
            args[1] = new JniArgumentValue(nativeSignatureBytes);
            return _members.InstanceMethods.InvokeVirtualBooleanMethod("verify.([BLjava/lang/String;)Z", this, args);
        } finally {
            if (messageBytes != null) {
                // Copies the Java array back into messageBytes so an in-place change made on the
                // Java side reaches the caller. This must happen before DeleteLocalRef, because
                // the array cannot be read after that.
                JNIEnv.CopyArray(nativeMessageBytes, messageBytes);
                JNIEnv.DeleteLocalRef(nativeMessageBytes);
            }
            JNIEnv.DeleteLocalRef(nativeSignatureBytes);
            GC.KeepAlive(messageBytes);
        }
    }

    /// <summary>
    /// Table shared by every instance. It ties this managed type to the Java class name and
    /// resolves the JNI class and the methods named by the "name.signature" keys used above.
    /// </summary>
    private static readonly JniPeerMembers _members = new XAPeerMembers("com/solretec/core/crypto/Crypto", typeof(Crypto));

    /// <summary>
    /// Wraps the nested Java class Crypto$Companion. Its constructor is internal, so managed code
    /// obtains instances only from references handed over by Java.
    /// </summary>
    [Android.Runtime.RegisterAttribute("com/solretec/core/crypto/Crypto$Companion", DoNotGenerateAcw = true)]
    public sealed class Companion : Java.Lang.Object
    {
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

        internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Companion is sealed, so no managed override can exist. Each getter therefore calls its
        /// Java getter nonvirtually and has no callback handler.
        /// </summary>
        public unsafe string Algorythm {
            [Register("getAlgorythm", "()Ljava/lang/String;", "")]
            get { return JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getAlgorythm.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
        
        public unsafe int IvSize {
            [Register("getIvSize", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getIvSize.()I", this, null); }
        }
        
        public unsafe int KeyLength {
            [Register("getKeyLength", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getKeyLength.()I", this, null); }
        }

        /// <summary>
        /// Separate table for Companion, because it names a different Java class than the outer
        /// _members.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/solretec/core/crypto/Crypto$Companion", typeof(Companion));
    }
}
