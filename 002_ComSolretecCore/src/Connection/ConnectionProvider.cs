/*
 * Exposes two Java classes to managed code through JNI: ConnectionProvider, whose
 * ProvideConnection passes a RequestModel to Java's provideConnection and wraps the returned
 * HttpsURLConnection, and the Java enum ConnectionState, read through static properties and its
 * values and valueOf methods. Each type keeps a static JniPeerMembers cache keyed by its Java
 * class name. Each call looks up its method or field there by a name-plus-signature string. Java
 * reaches a managed override of ProvideConnection through a lazily built delegate and the n_
 * bridge method.
 */
using System;
using Android.Runtime;
using Com.Solretec.Core.Request.Model;
using Java.Interop;
using Javax.Net.Ssl;

namespace Com.Solretec.Core.Connection {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.connection']/class[@name='ConnectionProvider']"
    [Register ("com/solretec/core/connection/ConnectionProvider", DoNotGenerateAcw=true)]
    public class ConnectionProvider : global::Java.Lang.Object {

    #pragma warning disable 0169
        /// <summary>
        /// Cached callback delegate; it stays null until the handler getter below first runs.
        /// </summary>
        static Delegate cb_provideConnection_Lcom_solretec_core_request_model_RequestModel_;
    #pragma warning restore 0169
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where this binding stops. When the instance's
        /// managed type is a subclass, InvokeVirtualObjectMethod calls this Java class
        /// non-virtually, so an override that calls base does not loop back into itself.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer says whether this wrapper takes over
        /// the given reference or only borrows it.
        /// </summary>
        protected ConnectionProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Lazily resolves and caches the JNI class and method IDs for every member below.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/connection/ConnectionProvider", typeof (ConnectionProvider));
        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.connection']/class[@name='ConnectionProvider']/constructor[@name='ConnectionProvider' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ConnectionProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // Handle is already set when Java created the object first and the runtime is only
            // building its managed wrapper; returning here avoids a second Java instance.
            if (Handle != IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass get an instance of its own Java
            // class. SetHandle then takes over the returned local reference before
            // FinishCreateInstance runs the constructor on it.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Named in ProvideConnection's Register attribute. The runtime calls it when a managed
        /// subclass overrides that method, and the delegate is cached in the field above.
        /// </summary>
        static Delegate GetProvideConnection_Lcom_solretec_core_request_model_RequestModel_Handler ()
        {
            if (cb_provideConnection_Lcom_solretec_core_request_model_RequestModel_ == null)
                cb_provideConnection_Lcom_solretec_core_request_model_RequestModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ProvideConnection_Lcom_solretec_core_request_model_RequestModel_);
            return cb_provideConnection_Lcom_solretec_core_request_model_RequestModel_;
        }

        /// <summary>
        /// Called from Java. The handles stay owned by the Java caller (DoNotTransfer), and the
        /// managed virtual method runs so an override takes effect. Its result is returned as a new
        /// local reference.
        /// </summary>
        static IntPtr n_ProvideConnection_Lcom_solretec_core_request_model_RequestModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestModel)
        {
            global::Com.Solretec.Core.Connection.ConnectionProvider __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Connection.ConnectionProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solretec.Core.Request.Model.RequestModel? requestModel = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Model.RequestModel> (native_requestModel, JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ProvideConnection (requestModel));
            return __ret;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.connection']/class[@name='ConnectionProvider']/method[@name='provideConnection' and count(parameter)=1 and parameter[1][@type='com.solretec.core.request.model.RequestModel']]"
        [Register ("provideConnection", "(Lcom/solretec/core/request/model/RequestModel;)Ljavax/net/ssl/HttpsURLConnection;", "GetProvideConnection_Lcom_solretec_core_request_model_RequestModel_Handler")]
        public virtual unsafe global::Javax.Net.Ssl.HttpsURLConnection? ProvideConnection (global::Com.Solretec.Core.Request.Model.RequestModel? requestModel)
        {
            // Lookup key: the Java method name, a dot, then its JNI signature.
            const string __id = "provideConnection.(Lcom/solretec/core/request/model/RequestModel;)Ljavax/net/ssl/HttpsURLConnection;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null requestModel goes to Java as a null reference.
                __args [0] = new JniArgumentValue ((requestModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestModel).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // Wraps and releases the returned local reference; a null return yields null.
                return global::Java.Lang.Object.GetObject<global::Javax.Net.Ssl.HttpsURLConnection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps requestModel reachable until the JNI call ends, so its Java handle stays
                // valid during the call.
                GC.KeepAlive (requestModel);
            }
        }

    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.connection']/class[@name='ConnectionState']"
    [global::Android.Runtime.Register ("com/solretec/core/connection/ConnectionState", DoNotGenerateAcw=true)]
    public sealed class ConnectionState : global::Java.Lang.Enum {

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
        /// Internal because constants only come from Java; this only wraps an existing reference.
        /// </summary>
        internal ConnectionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/connection/ConnectionState", typeof (ConnectionState));
        // Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.connection']/class[@name='ConnectionState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/solretec/core/connection/ConnectionState;", "")]
        public static unsafe global::Com.Solretec.Core.Connection.ConnectionState? ValueOf (string? value)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/solretec/core/connection/ConnectionState;";
            IntPtr native_value = JNIEnv.NewString (value);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_value);
                // Static call with no instance. A name matching no constant makes Java's valueOf
                // throw, and that exception is rethrown here.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Connection.ConnectionState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Frees the Java string made above, even when the call throws.
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.connection']/class[@name='ConnectionState']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/solretec/core/connection/ConnectionState;", "")]
        public static unsafe global::Com.Solretec.Core.Connection.ConnectionState[]? Values ()
        {
            const string __id = "values.()[Lcom/solretec/core/connection/ConnectionState;";
            // Java builds a fresh array of all constants, in declaration order, on each call.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            return (global::Com.Solretec.Core.Connection.ConnectionState[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Solretec.Core.Connection.ConnectionState));
        }

        [global::Android.Runtime.Register ("CONNECTED")]
        public static global::Com.Solretec.Core.Connection.ConnectionState? Connected {
            // Each read repeats the JNI static field lookup and wraps the result; nothing is
            // cached here.
            get { return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Connection.ConnectionState> (_members.StaticFields.GetObjectValue ("CONNECTED.Lcom/solretec/core/connection/ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register ("CONNECTED_MOBILE_DATA")]
        public static global::Com.Solretec.Core.Connection.ConnectionState? ConnectedMobileData {
            get { return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Connection.ConnectionState> (_members.StaticFields.GetObjectValue ("CONNECTED_MOBILE_DATA.Lcom/solretec/core/connection/ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef); }
        }

        [global::Android.Runtime.Register ("DISCONNECTED")]
        public static global::Com.Solretec.Core.Connection.ConnectionState? Disconnected {
            get { return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Connection.ConnectionState> (_members.StaticFields.GetObjectValue ("DISCONNECTED.Lcom/solretec/core/connection/ConnectionState;").Handle, JniHandleOwnership.TransferLocalRef); }
        }
    }
}
