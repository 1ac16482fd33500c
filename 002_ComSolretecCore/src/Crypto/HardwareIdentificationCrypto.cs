/*
 * Wraps a Java class built from a secret string and a Crypto object, with two operations. Encrypt
 * takes a HardwareIdentification and returns a HardwareIdentification. Decrypt takes three strings
 * named encrypted hardware ID, salt and iv, and returns a string. Both calls go through the static
 * member cache keyed by name and JNI signature, creating temporary Java strings where needed and
 * freeing them afterwards. Each operation can be overridden in a managed subclass; Java then calls
 * the override through a lazily cached delegate and the matching n_ bridge method, which converts
 * the raw handles to managed values and back.
 */
using System;
using Android.Runtime;
using Com.Solretec.Core.Device;
using Java.Interop;

namespace Com.Solretec.Core.Crypto {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.crypto']/class[@name='HardwareIdentificationCrypto']"
    [Register ("com/solretec/core/crypto/HardwareIdentificationCrypto", DoNotGenerateAcw=true)]
    public class HardwareIdentificationCrypto : global::Java.Lang.Object {

    #pragma warning disable 0169
        /// <summary>
        /// Cached callback delegates, one per overridable method; each stays null until its handler
        /// getter first runs.
        /// </summary>
        static Delegate cb_decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
    #pragma warning restore 0169

    #pragma warning disable 0169
        static Delegate cb_encrypt_Lcom_solretec_core_device_HardwareIdentification_;
    #pragma warning restore 0169
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override IntPtr ThresholdClass {
            // These threshold members let a managed subclass's calls to base reach the Java
            // implementation non-virtually, not its own override.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap an existing Java object under the given ownership rule.
        /// </summary>
        protected HardwareIdentificationCrypto (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Member cache for the Java class; it resolves each constructor and method ID on first
        /// use.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/crypto/HardwareIdentificationCrypto", typeof (HardwareIdentificationCrypto));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.crypto']/class[@name='HardwareIdentificationCrypto']/constructor[@name='HardwareIdentificationCrypto' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solretec.core.crypto.Crypto']]"
        [Register (".ctor", "(Ljava/lang/String;Lcom/solretec/core/crypto/Crypto;)V", "")]
        public unsafe HardwareIdentificationCrypto (string secret, global::Com.Solretec.Core.Crypto.Crypto? crypto) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/lang/String;Lcom/solretec/core/crypto/Crypto;)V";
            // Non-zero when Java created the object first; then the wrapper binds to it and no new
            // Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // Temporary Java copy of secret, released in finally even if construction throws.
            IntPtr native_secret = JNIEnv.NewString (secret);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_secret);
                __args [1] = new JniArgumentValue ((crypto == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crypto).Handle);
                // Passing the runtime type lets a managed subclass get its own Java class.
                // SetHandle keeps the object before FinishCreateInstance runs the constructor.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_secret);
                // Holds the crypto wrapper until the constructor call has returned.
                GC.KeepAlive (crypto);
            }
        }

        /// <summary>
        /// Named in Decrypt's Register attribute so the runtime can bind a managed override to the
        /// Java method.
        /// </summary>
        static Delegate GetDecrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_Decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
            return cb_decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
        }

        static IntPtr n_Decrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_encryptedHardwareId, IntPtr native_salt, IntPtr native_iv)
        {
            global::Com.Solretec.Core.Crypto.HardwareIdentificationCrypto __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Crypto.HardwareIdentificationCrypto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The three strings are copied out of Java without taking their references, which the
            // caller still owns.
            string? encryptedHardwareId = JNIEnv.GetString (native_encryptedHardwareId, JniHandleOwnership.DoNotTransfer)!;
            string? salt = JNIEnv.GetString (native_salt, JniHandleOwnership.DoNotTransfer)!;
            string? iv = JNIEnv.GetString (native_iv, JniHandleOwnership.DoNotTransfer)!;
            // Calls the managed virtual Decrypt and returns its result to Java as a new Java
            // string.
            IntPtr __ret = JNIEnv.NewString (__this.Decrypt (encryptedHardwareId, salt, iv));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.crypto']/class[@name='HardwareIdentificationCrypto']/method[@name='decrypt' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [Register ("decrypt", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "GetDecrypt_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe string Decrypt (string? encryptedHardwareId, string? salt, string? iv)
        {
            const string __id = "decrypt.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
            // Each argument becomes a temporary Java string; all three are deleted in finally once
            // the call ends or throws.
            IntPtr native_encryptedHardwareId = JNIEnv.NewString (encryptedHardwareId);
            IntPtr native_salt = JNIEnv.NewString (salt);
            IntPtr native_iv = JNIEnv.NewString (iv);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (native_encryptedHardwareId);
                __args [1] = new JniArgumentValue (native_salt);
                __args [2] = new JniArgumentValue (native_iv);
                // From a plain instance this dispatches virtually in Java; from a managed subclass
                // it calls the Java implementation directly.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Copies the Java result into a managed string and frees its local reference; a
                // null result from Java comes back as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                JNIEnv.DeleteLocalRef (native_encryptedHardwareId);
                JNIEnv.DeleteLocalRef (native_salt);
                JNIEnv.DeleteLocalRef (native_iv);
            }
        }

        static Delegate GetEncrypt_Lcom_solretec_core_device_HardwareIdentification_Handler ()
        {
            if (cb_encrypt_Lcom_solretec_core_device_HardwareIdentification_ == null)
                cb_encrypt_Lcom_solretec_core_device_HardwareIdentification_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Encrypt_Lcom_solretec_core_device_HardwareIdentification_);
            return cb_encrypt_Lcom_solretec_core_device_HardwareIdentification_;
        }

        static IntPtr n_Encrypt_Lcom_solretec_core_device_HardwareIdentification_ (IntPtr jnienv, IntPtr native__this, IntPtr native_hardwareIdentification)
        {
            global::Com.Solretec.Core.Crypto.HardwareIdentificationCrypto __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Crypto.HardwareIdentificationCrypto> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java argument without taking ownership; a Java null gives a null managed
            // value.
            global::Com.Solretec.Core.Device.HardwareIdentification? hardwareIdentification = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Device.HardwareIdentification> (native_hardwareIdentification, JniHandleOwnership.DoNotTransfer)!;
            // Runs the managed override and returns the resulting object to Java as a new local
            // reference.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Encrypt (hardwareIdentification));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.crypto']/class[@name='HardwareIdentificationCrypto']/method[@name='encrypt' and count(parameter)=1 and parameter[1][@type='com.solretec.core.device.HardwareIdentification']]"
        [Register ("encrypt", "(Lcom/solretec/core/device/HardwareIdentification;)Lcom/solretec/core/device/HardwareIdentification;", "GetEncrypt_Lcom_solretec_core_device_HardwareIdentification_Handler")]
        public virtual unsafe global::Com.Solretec.Core.Device.HardwareIdentification? Encrypt (global::Com.Solretec.Core.Device.HardwareIdentification? hardwareIdentification)
        {
            const string __id = "encrypt.(Lcom/solretec/core/device/HardwareIdentification;)Lcom/solretec/core/device/HardwareIdentification;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null hardwareIdentification goes to Java as a null reference.
                __args [0] = new JniArgumentValue ((hardwareIdentification == null) ? IntPtr.Zero : ((global::Java.Lang.Object) hardwareIdentification).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned object is wrapped as a HardwareIdentification and its local
                // reference is released.
                return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Device.HardwareIdentification> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the argument wrapper alive until Java has finished with its handle.
                GC.KeepAlive (hardwareIdentification);
            }
        }

    }
}
