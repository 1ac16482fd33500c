/*
 * Wraps a Java class that is built from a content resolver wrapper, a HardwareIdentificationCrypto
 * and an optional list of package names, and returns a string from ResolveHardwareId. The
 * constructor converts the managed list into a Java List, creates the Java object and then frees
 * the temporary list reference. ResolveHardwareId calls the Java method by name and signature
 * through the shared member cache. Java reaches a managed override of ResolveHardwareId through
 * the delegate in cb_resolveHardwareId and n_ResolveHardwareId.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solretec.Core.Contentresolver;
using Com.Solretec.Core.Crypto;
using Java.Interop;

namespace Com.Solretec.Core.Contentresolver.Hardwareid {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.contentresolver.hardwareid']/class[@name='HardwareIdContentResolver']"
    [Register ("com/solretec/core/contentresolver/hardwareid/HardwareIdContentResolver", DoNotGenerateAcw=true)]
    public class HardwareIdContentResolver : global::Java.Lang.Object {

    #pragma warning disable 0169
        static Delegate cb_resolveHardwareId;
    #pragma warning restore 0169
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether the reference is taken over or
        /// only borrowed.
        /// </summary>
        protected HardwareIdContentResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/contentresolver/hardwareid/HardwareIdContentResolver", typeof (HardwareIdContentResolver));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.contentresolver.hardwareid']/class[@name='HardwareIdContentResolver']/constructor[@name='HardwareIdContentResolver' and count(parameter)=3 and parameter[1][@type='com.solretec.core.contentresolver.SolretecContentResolver'] and parameter[2][@type='com.solretec.core.crypto.HardwareIdentificationCrypto'] and parameter[3][@type='java.util.List&lt;java.lang.String&gt;']]"
        [Register (".ctor", "(Lcom/solretec/core/contentresolver/SolretecContentResolver;Lcom/solretec/core/crypto/HardwareIdentificationCrypto;Ljava/util/List;)V", "")]
        public unsafe HardwareIdContentResolver (global::Com.Solretec.Core.Contentresolver.SolretecContentResolver solretecContentResolver, global::Com.Solretec.Core.Crypto.HardwareIdentificationCrypto crypto, global::System.Collections.Generic.IList<string?>? sharedPackageNames) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/solretec/core/contentresolver/SolretecContentResolver;Lcom/solretec/core/crypto/HardwareIdentificationCrypto;Ljava/util/List;)V";
            // Already set when Java created the object and only the managed wrapper is being
            // built; in that case no second Java instance is made.
            if (Handle != IntPtr.Zero)
                return;

            // Local reference to a Java List holding the managed list's items, freed in the
            // finally block after the constructor has run.
            IntPtr native_sharedPackageNames = global::Android.Runtime.JavaList<string?>.ToLocalJniHandle (sharedPackageNames);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Null wrappers go to Java as null references. The three values follow the order
                // of the JNI signature above.
                __args [0] = new JniArgumentValue ((solretecContentResolver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) solretecContentResolver).Handle);
                __args [1] = new JniArgumentValue ((crypto == null) ? IntPtr.Zero : ((global::Java.Lang.Object) crypto).Handle);
                __args [2] = new JniArgumentValue (native_sharedPackageNames);
                // Passing the runtime type lets a managed subclass get its own Java class.
                // FinishCreateInstance runs the constructor after SetHandle has bound the object.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_sharedPackageNames);
                // The KeepAlive calls hold the argument wrappers until the constructor call is
                // over, so their Java handles stay valid.
                GC.KeepAlive (solretecContentResolver);
                GC.KeepAlive (crypto);
                GC.KeepAlive (sharedPackageNames);
            }
        }

        /// <summary>
        /// Referenced by the Register attribute on ResolveHardwareId; builds the callback delegate
        /// once and reuses it.
        /// </summary>
        static Delegate GetResolveHardwareIdHandler ()
        {
            if (cb_resolveHardwareId == null)
                cb_resolveHardwareId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ResolveHardwareId);
            return cb_resolveHardwareId;
        }

        static IntPtr n_ResolveHardwareId (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solretec.Core.Contentresolver.Hardwareid.HardwareIdContentResolver __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Contentresolver.Hardwareid.HardwareIdContentResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Runs the managed virtual method so an override takes effect, then copies its string
            // into a new Java string for the caller.
            IntPtr __ret = JNIEnv.NewString (__this.ResolveHardwareId ());
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.contentresolver.hardwareid']/class[@name='HardwareIdContentResolver']/method[@name='resolveHardwareId' and count(parameter)=0]"
        [Register ("resolveHardwareId", "()Ljava/lang/String;", "GetResolveHardwareIdHandler")]
        public virtual unsafe string? ResolveHardwareId ()
        {
            const string __id = "resolveHardwareId.()Ljava/lang/String;";
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // Copies the Java string into a managed string and frees the local reference. A null
            // return from Java yields null; the ! only silences the nullable warning.
            return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

    }
}
