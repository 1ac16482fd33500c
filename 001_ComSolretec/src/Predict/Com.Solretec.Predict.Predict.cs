/*
 * Lets managed code call the Java class com/solretec/predict/Predict through JNI, and lets Java
 * reach managed overrides of its methods. Each Java method gets a cached delegate field, a getter
 * that builds that delegate on first use, a static n_ callback that turns raw JNI handles back
 * into managed objects and then calls the virtual method, and a public virtual method that packs
 * its arguments into a stack array and invokes the Java method by name and signature. Every call
 * goes through the shared static _members lookup. Strings, lists and maps become local JNI
 * references that finally blocks free, and GC.KeepAlive holds managed wrappers until each Java
 * call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict {
    /// <summary>
    /// Maps this managed type onto the existing Java class at this path. DoNotGenerateAcw=true
    /// means no extra Java wrapper class is produced for Predict itself, so the Java class must
    /// already exist in the app.
    /// </summary>
    [global::Android.Runtime.Register ("com/solretec/predict/Predict", DoNotGenerateAcw=true)]
    public class Predict : global::Java.Lang.Object, global::Com.Solretec.Predict.IPredictApi {
        /// <summary>
        /// Shared by every instance and every method below. It resolves and caches the Java class
        /// and the method IDs that the "name.signature" strings identify, so each Java method is
        /// looked up once rather than on every call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/Predict", typeof (Predict));

        /// <summary>
        /// Raw JNI handle of the Java class, taken from the same _members cache. It is not a new
        /// reference, so callers must not delete it.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists, for example when the n_
        /// callbacks below call GetObject. transfer says whether this wrapper takes over the
        /// incoming reference or leaves the caller's reference alone.
        /// </summary>
        protected Predict (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The "()V" signature must match both __id and a no-argument constructor on the Java
        /// class, or creation fails at run time.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Predict () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A non-zero handle at this point means a Java object was bound to this managed object
            // before the body ran, for example when Java created the object first and the runtime
            // built its managed peer. Returning early stops a second Java object from being made.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Passing the runtime type rather than typeof(Predict) lets a managed subclass get an
            // instance of its own Java class. No arguments are needed, so the argument pointer is
            // null.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // TransferLocalRef makes this object take over the local reference from
            // StartCreateInstance and keep its own handle, so the local reference is not left to
            // fill the thread's local reference table.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Registers the one-argument Java constructor. "(Z)V" is JNI notation for a single boolean
        /// parameter and no return value.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Z)V", "")]
        public unsafe Predict (bool loggingInstance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Must match the Register attribute above. A wrong signature would select a different
            // constructor or none.
            const string __id = "(Z)V";

            // Same early return as the no-argument constructor: an object that already has a Java
            // peer must not build a second one.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Stack storage for the single argument. It holds no managed references and is only
            // valid in this frame, which is enough because both creation calls finish before the
            // method returns.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A C# bool becomes a JNI boolean in slot 0, the position of the Java parameter.
            __args [0] = new JniArgumentValue (loggingInstance);
            // Same creation sequence as the no-argument constructor, but with the argument array
            // so Java selects the boolean constructor.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // The argument array must be passed again here, because the constructor receives its
            // argument at this step.
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }
        
        /// <summary>
        /// Cached native-callback delegate for the two-argument RecommendProducts. It stays null
        /// until the handler getter below is first called, and then the same delegate is reused.
        /// </summary>
        static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime finds this getter by the name given as the third Register argument on
        /// RecommendProducts. It asks for the delegate when it wires Java's recommendProducts to a
        /// managed override.
        /// </summary>
        static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_Handler ()
        {
            if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_ == null)
                cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_);
            return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_;
        }

        /// <summary>
        /// Java calls this with the JNI environment, the Java this, and one raw handle per Java
        /// parameter. Every handle is borrowed from the caller's frame.
        /// </summary>
        static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_resultListener)
        {
            // Looks up the managed object bound to the Java this. DoNotTransfer leaves the
            // caller's reference untouched, and the "!" only silences the nullable warning.
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
            // Same conversion for the listener. It borrows the reference and does not take
            // ownership.
            var resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
            // Calls through the virtual method, so a managed subclass that overrides
            // RecommendProducts receives the Java call with managed arguments.
            __this.RecommendProducts (logic!, resultListener!);
        }
#pragma warning restore 0169

        [global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_Handler")]
        public virtual unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic logic, global::Com.Solretec.Core.Api.Result.IResultListener resultListener)
        {
            // The try/finally makes sure the KeepAlive calls run even if the Java method throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null logic is sent as a Java null. Otherwise the argument must actually be a
                // Java.Lang.Object; an ILogic implementation that is not one throws
                // InvalidCastException here before any Java call.
                __args [0] = new JniArgumentValue ((logic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
                // Same rule as logic: null becomes a Java null, and any other listener must be a
                // Java.Lang.Object so its handle can be passed.
                __args [1] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
                // The "name.signature" key selects the overload through _members. Because the call
                // is virtual, a Java subclass's override runs when one exists.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recommendProducts.(Lcom/solretec/predict/api/model/Logic;Lcom/solretec/core/api/result/ResultListener;)V", this, __args);
            } finally {
                // The raw handles in __args do not keep their managed wrappers alive. Without
                // these calls a wrapper could be collected, and its handle released, while Java is
                // still using it.
                global::System.GC.KeepAlive (logic);
                global::System.GC.KeepAlive (resultListener);
            }
        }

        /// <summary>
        /// Cached delegate for the overload that adds an int limit between logic and listener.
        /// </summary>
        static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on the logic, limit and listener overload. It
        /// builds the delegate once and returns it on every call.
        /// </summary>
        static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_Handler ()
        {
            if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_ == null)
                cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_);
            return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_;
        }

        /// <summary>
        /// limit arrives as a plain int, not a handle, so no conversion or lifetime handling is
        /// needed for it.
        /// </summary>
        static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, int limit, IntPtr native_resultListener)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
            var resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
            // Forwards limit unchanged. No range check happens in this class, so zero or a
            // negative value reaches the override as given.
            __this.RecommendProducts (logic!, limit, resultListener!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers recommendProducts(Logic, int, ResultListener). Its signature string differs
        /// from the two-argument overload only by the "I".
        /// </summary>
        [global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;ILcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_Handler")]
        public virtual unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic logic, int limit, global::Com.Solretec.Core.Api.Result.IResultListener resultListener)
        {
            try {
                // Three slots, in Java parameter order: logic, limit, listener.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((logic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
                // The int is copied by value into slot 1. It is passed to Java without validation.
                __args [1] = new JniArgumentValue (limit);
                __args [2] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
                // Invokes the overload whose key includes "I"; the argument order in __args must
                // match it exactly.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recommendProducts.(Lcom/solretec/predict/api/model/Logic;ILcom/solretec/core/api/result/ResultListener;)V", this, __args);
            } finally {
                // Only the two object arguments need KeepAlive, because limit is a value with no
                // handle.
                global::System.GC.KeepAlive (logic);
                global::System.GC.KeepAlive (resultListener);
            }
        }

        /// <summary>
        /// Cached delegate for the overload taking logic, limit, an availability-zone string, and
        /// listener.
        /// </summary>
        static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on the four-argument overload, and built once.
        /// </summary>
        static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler ()
        {
            if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == null)
                cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_);
            return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
        }

        /// <summary>
        /// native_availabilityZone is a java.lang.String handle borrowed from the Java caller.
        /// </summary>
        static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, int limit, IntPtr native_availabilityZone, IntPtr native_resultListener)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string into a new managed string. DoNotTransfer leaves the Java
            // reference for the caller to manage.
            var availabilityZone = global::Android.Runtime.JNIEnv.GetString (native_availabilityZone, JniHandleOwnership.DoNotTransfer);
            var resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
            // All four values are forwarded in Java parameter order. A null Java string reaches
            // the override as null despite the "!".
            __this.RecommendProducts (logic!, limit, availabilityZone!, resultListener!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers recommendProducts(Logic, int, String, ResultListener).
        /// </summary>
        [global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler")]
        public virtual unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic logic, int limit, string availabilityZone, global::Com.Solretec.Core.Api.Result.IResultListener resultListener)
        {
            // Creates a new Java string holding a copy of the managed text, as a local reference.
            // It is created before try, so the finally below only frees a reference that exists.
            var native_availabilityZone = global::Android.Runtime.JNIEnv.NewString (availabilityZone);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((logic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
                __args [1] = new JniArgumentValue (limit);
                // Passes the new Java string handle, not the managed string, in Java parameter
                // position 2.
                __args [2] = new JniArgumentValue (native_availabilityZone);
                __args [3] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recommendProducts.(Lcom/solretec/predict/api/model/Logic;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", this, __args);
            } finally {
                // Local references pile up until the native frame ends. Freeing this one right
                // after the call keeps repeated calls from a managed loop from filling the local
                // reference table, and it runs even if Java throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_availabilityZone);
                global::System.GC.KeepAlive (logic);
                global::System.GC.KeepAlive (resultListener);
            }
        }

        /// <summary>
        /// Cached delegate for the overload taking logic, an availability-zone string, and
        /// listener, without a limit.
        /// </summary>
        static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on the logic, string and listener overload.
        /// </summary>
        static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler ()
        {
            if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == null)
                cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_);
            return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
        }

        /// <summary>
        /// Same handle-to-managed conversion as the other overloads, with the string in the second
        /// Java parameter position.
        /// </summary>
        static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_availabilityZone, IntPtr native_resultListener)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
            // Copies the Java string; the copy does not depend on the Java reference staying
            // valid.
            var availabilityZone = global::Android.Runtime.JNIEnv.GetString (native_availabilityZone, JniHandleOwnership.DoNotTransfer);
            var resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
            // Resolves to the three-argument C# overload whose second parameter is a string, not
            // the list or int overloads.
            __this.RecommendProducts (logic!, availabilityZone!, resultListener!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers recommendProducts(Logic, String, ResultListener).
        /// </summary>
        [global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler")]
        public virtual unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic logic, string availabilityZone, global::Com.Solretec.Core.Api.Result.IResultListener resultListener)
        {
            // Java copy of the zone string, freed in the finally below.
            var native_availabilityZone = global::Android.Runtime.JNIEnv.NewString (availabilityZone);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((logic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
                // The string goes in slot 1 here, because this overload has no limit.
                __args [1] = new JniArgumentValue (native_availabilityZone);
                __args [2] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recommendProducts.(Lcom/solretec/predict/api/model/Logic;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", this, __args);
            } finally {
                // Releases the local string reference whether or not the Java call succeeded.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_availabilityZone);
                global::System.GC.KeepAlive (logic);
                global::System.GC.KeepAlive (resultListener);
            }
        }

        /// <summary>
        /// Cached delegate for the overload taking logic, a list of RecommendationFilter, and
        /// listener.
        /// </summary>
        static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on the logic, filters and listener overload.
        /// </summary>
        static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_Handler ()
        {
            if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_ == null)
                cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_);
            return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_;
        }

        /// <summary>
        /// native_filters is a borrowed java.util.List handle.
        /// </summary>
        static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_filters, IntPtr native_resultListener)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java list as a managed IList of RecommendationFilter, so the override sees
            // the filters through that list interface.
            var filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.FromJniHandle (native_filters, JniHandleOwnership.DoNotTransfer);
            var resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
            // Forwards the wrapped list. A null Java list becomes null here.
            __this.RecommendProducts (logic!, filters!, resultListener!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers recommendProducts(Logic, List, ResultListener). Generic element types do not
        /// appear in JNI signatures, so Java sees a raw java.util.List.
        /// </summary>
        [global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_Handler")]
        public virtual unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic logic, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter> filters, global::Com.Solretec.Core.Api.Result.IResultListener resultListener)
        {
            // Produces a local reference to a Java list for the managed filters. It is created
            // before try so that the finally deletes it exactly once.
            global::System.IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.ToLocalJniHandle (filters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((logic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
                // The list handle goes in slot 1, matching the List position in the Java
                // signature.
                __args [1] = new JniArgumentValue (native_filters);
                __args [2] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recommendProducts.(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Lcom/solretec/core/api/result/ResultListener;)V", this, __args);
            } finally {
                // Frees the list's local reference after the call so repeated calls do not fill
                // the local reference table.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
                global::System.GC.KeepAlive (logic);
                global::System.GC.KeepAlive (filters);
                global::System.GC.KeepAlive (resultListener);
            }
        }

        /// <summary>
        /// Cached delegate for the overload taking logic, filters, limit, and listener.
        /// </summary>
        static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on the filters and limit overload.
        /// </summary>
        static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_Handler ()
        {
            if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_ == null)
                cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_);
            return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_;
        }

        /// <summary>
        /// The int limit follows the list handle here, the reverse of neither-list overloads where
        /// it follows logic.
        /// </summary>
        static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_filters, int limit, IntPtr native_resultListener)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
            // Same list wrapping as the filters-only callback.
            var filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.FromJniHandle (native_filters, JniHandleOwnership.DoNotTransfer);
            var resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
            // Forwards filters and limit in the order the C# overload declares them.
            __this.RecommendProducts (logic!, filters!, limit, resultListener!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers recommendProducts(Logic, List, int, ResultListener).
        /// </summary>
        [global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_Handler")]
        public virtual unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic logic, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter> filters, int limit, global::Com.Solretec.Core.Api.Result.IResultListener resultListener)
        {
            // Local Java list reference for filters, released in the finally below.
            global::System.IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.ToLocalJniHandle (filters);
            try {
                // Four slots: logic, filters, limit, listener.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((logic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
                __args [1] = new JniArgumentValue (native_filters);
                // limit is passed as-is in slot 2; no bounds are applied here.
                __args [2] = new JniArgumentValue (limit);
                __args [3] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recommendProducts.(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILcom/solretec/core/api/result/ResultListener;)V", this, __args);
            } finally {
                // Releases the list reference even if the Java call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
                global::System.GC.KeepAlive (logic);
                // The list is kept alive alongside the Java object arguments until the call ends.
                global::System.GC.KeepAlive (filters);
                global::System.GC.KeepAlive (resultListener);
            }
        }

        /// <summary>
        /// Cached delegate for the widest overload: logic, filters, limit, zone string, and
        /// listener.
        /// </summary>
        static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on the five-argument overload.
        /// </summary>
        static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler ()
        {
            if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == null)
                cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLILL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_);
            return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
        }

        /// <summary>
        /// Two borrowed object handles, one int and two more handles arrive in Java parameter
        /// order.
        /// </summary>
        static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_filters, int limit, IntPtr native_availabilityZone, IntPtr native_resultListener)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
            var filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.FromJniHandle (native_filters, JniHandleOwnership.DoNotTransfer);
            // Copies the zone string into a managed string for the override.
            var availabilityZone = global::Android.Runtime.JNIEnv.GetString (native_availabilityZone, JniHandleOwnership.DoNotTransfer);
            var resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
            // Forwards all five values. No conversion here replaces a null with a default.
            __this.RecommendProducts (logic!, filters!, limit, availabilityZone!, resultListener!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers recommendProducts(Logic, List, int, String, ResultListener), the overload with
        /// every optional input.
        /// </summary>
        [global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler")]
        public virtual unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic logic, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter> filters, int limit, string availabilityZone, global::Com.Solretec.Core.Api.Result.IResultListener resultListener)
        {
            // Two local references are made before try: the list here and the string on the next
            // line. The finally deletes both.
            global::System.IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.ToLocalJniHandle (filters);
            var native_availabilityZone = global::Android.Runtime.JNIEnv.NewString (availabilityZone);
            try {
                // Five slots, whose order must follow the JNI signature exactly. Swapping limit
                // and the string would pass a wrong kind of value to Java.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue ((logic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
                __args [1] = new JniArgumentValue (native_filters);
                __args [2] = new JniArgumentValue (limit);
                __args [3] = new JniArgumentValue (native_availabilityZone);
                __args [4] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
                // Invokes the five-parameter Java method through its full name and signature key.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recommendProducts.(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", this, __args);
            } finally {
                // Both local references are freed here. The string is also released even though
                // the managed string needs no KeepAlive.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_availabilityZone);
                global::System.GC.KeepAlive (logic);
                global::System.GC.KeepAlive (filters);
                // Only managed objects whose handles Java used are kept alive: logic, filters and
                // listener.
                global::System.GC.KeepAlive (resultListener);
            }
        }

        /// <summary>
        /// Cached delegate for the overload taking logic, filters, zone string, and listener,
        /// without a limit.
        /// </summary>
        static Delegate? cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on the filters and zone overload.
        /// </summary>
        static Delegate GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler ()
        {
            if (cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ == null)
                cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_);
            return cb_recommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_;
        }

        /// <summary>
        /// Same pattern as the other callbacks, with a list handle and a string handle between
        /// logic and listener.
        /// </summary>
        static void n_RecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_logic, IntPtr native_filters, IntPtr native_availabilityZone, IntPtr native_resultListener)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var logic = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.ILogic> (native_logic, JniHandleOwnership.DoNotTransfer);
            var filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.FromJniHandle (native_filters, JniHandleOwnership.DoNotTransfer);
            var availabilityZone = global::Android.Runtime.JNIEnv.GetString (native_availabilityZone, JniHandleOwnership.DoNotTransfer);
            var resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer);
            // Resolves to the C# overload with IList and string parameters.
            __this.RecommendProducts (logic!, filters!, availabilityZone!, resultListener!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers recommendProducts(Logic, List, String, ResultListener).
        /// </summary>
        [global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler")]
        public virtual unsafe void RecommendProducts (global::Com.Solretec.Predict.Api.Model.ILogic logic, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter> filters, string availabilityZone, global::Com.Solretec.Core.Api.Result.IResultListener resultListener)
        {
            // List reference first and string second, both created before try and released in the
            // finally.
            global::System.IntPtr native_filters = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.RecommendationFilter>.ToLocalJniHandle (filters);
            var native_availabilityZone = global::Android.Runtime.JNIEnv.NewString (availabilityZone);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((logic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logic).Handle);
                __args [1] = new JniArgumentValue (native_filters);
                // The string takes slot 2 because this overload has no int.
                __args [2] = new JniArgumentValue (native_availabilityZone);
                __args [3] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recommendProducts.(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filters);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_availabilityZone);
                global::System.GC.KeepAlive (logic);
                global::System.GC.KeepAlive (filters);
                global::System.GC.KeepAlive (resultListener);
            }
        }

        /// <summary>
        /// Cached delegate for trackCart, which has a single list parameter.
        /// </summary>
        static Delegate? cb_trackCart_Ljava_util_List_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on TrackCart, and built once.
        /// </summary>
        static Delegate GetTrackCart_Ljava_util_List_Handler ()
        {
            if (cb_trackCart_Ljava_util_List_ == null)
                cb_trackCart_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackCart_Ljava_util_List_);
            return cb_trackCart_Ljava_util_List_;
        }

        /// <summary>
        /// native_items is a borrowed java.util.List of cart items.
        /// </summary>
        static void n_TrackCart_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java list as a managed IList of ICartItem for the override.
            var items = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.ICartItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
            // Forwards the wrapped list; a null Java list arrives as null.
            __this.TrackCart (items!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers trackCart(List) with no return value. As the signature shows, Java receives
        /// only the list handle.
        /// </summary>
        [global::Android.Runtime.Register ("trackCart", "(Ljava/util/List;)V", "GetTrackCart_Ljava_util_List_Handler")]
        public virtual unsafe void TrackCart (global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.ICartItem> items)
        {
            // Converts the managed cart items into a local Java list reference, released in the
            // finally.
            global::System.IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.ICartItem>.ToLocalJniHandle (items);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_items);
                // Void call; this wrapper reports no outcome to the caller.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("trackCart.(Ljava/util/List;)V", this, __args);
            } finally {
                // Releases the list's local reference after the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
                // Keeps the managed list alive until Java has finished with its handle.
                global::System.GC.KeepAlive (items);
            }
        }

        /// <summary>
        /// Cached delegate for trackCategoryView, which takes one string.
        /// </summary>
        static Delegate? cb_trackCategoryView_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on TrackCategoryView.
        /// </summary>
        static Delegate GetTrackCategoryView_Ljava_lang_String_Handler ()
        {
            if (cb_trackCategoryView_Ljava_lang_String_ == null)
                cb_trackCategoryView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackCategoryView_Ljava_lang_String_);
            return cb_trackCategoryView_Ljava_lang_String_;
        }

        /// <summary>
        /// native_categoryPath is a borrowed java.lang.String handle.
        /// </summary>
        static void n_TrackCategoryView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_categoryPath)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string into a managed string before the override runs.
            var categoryPath = global::Android.Runtime.JNIEnv.GetString (native_categoryPath, JniHandleOwnership.DoNotTransfer);
            __this.TrackCategoryView (categoryPath!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers trackCategoryView(String).
        /// </summary>
        [global::Android.Runtime.Register ("trackCategoryView", "(Ljava/lang/String;)V", "GetTrackCategoryView_Ljava_lang_String_Handler")]
        public virtual unsafe void TrackCategoryView (string categoryPath)
        {
            // Makes a Java copy of categoryPath as a local reference.
            var native_categoryPath = global::Android.Runtime.JNIEnv.NewString (categoryPath);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_categoryPath);
                // The Java method gets its own string copy, so the managed string needs no
                // KeepAlive.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("trackCategoryView.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Only the local string reference needs cleanup. It is released even if the Java
                // call throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_categoryPath);
            }
        }

        /// <summary>
        /// Cached delegate for trackItemView, which takes one string.
        /// </summary>
        static Delegate? cb_trackItemView_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on TrackItemView.
        /// </summary>
        static Delegate GetTrackItemView_Ljava_lang_String_Handler ()
        {
            if (cb_trackItemView_Ljava_lang_String_ == null)
                cb_trackItemView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackItemView_Ljava_lang_String_);
            return cb_trackItemView_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the item id as a borrowed Java string handle.
        /// </summary>
        static void n_TrackItemView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_itemId)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the id into a managed string.
            var itemId = global::Android.Runtime.JNIEnv.GetString (native_itemId, JniHandleOwnership.DoNotTransfer);
            __this.TrackItemView (itemId!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers trackItemView(String).
        /// </summary>
        [global::Android.Runtime.Register ("trackItemView", "(Ljava/lang/String;)V", "GetTrackItemView_Ljava_lang_String_Handler")]
        public virtual unsafe void TrackItemView (string itemId)
        {
            // Java copy of itemId, released in the finally.
            var native_itemId = global::Android.Runtime.JNIEnv.NewString (itemId);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_itemId);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("trackItemView.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Frees the string's local reference; no KeepAlive is needed because nothing else
                // was passed.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_itemId);
            }
        }

        /// <summary>
        /// Cached delegate for trackPurchase, which takes an order id string and a list of cart
        /// items.
        /// </summary>
        static Delegate? cb_trackPurchase_Ljava_lang_String_Ljava_util_List_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on TrackPurchase.
        /// </summary>
        static Delegate GetTrackPurchase_Ljava_lang_String_Ljava_util_List_Handler ()
        {
            if (cb_trackPurchase_Ljava_lang_String_Ljava_util_List_ == null)
                cb_trackPurchase_Ljava_lang_String_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackPurchase_Ljava_lang_String_Ljava_util_List_);
            return cb_trackPurchase_Ljava_lang_String_Ljava_util_List_;
        }

        /// <summary>
        /// Two borrowed handles: the order id string first, then the item list.
        /// </summary>
        static void n_TrackPurchase_Ljava_lang_String_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_orderId, IntPtr native_items)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the order id into a managed string.
            var orderId = global::Android.Runtime.JNIEnv.GetString (native_orderId, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java item list as a managed IList of ICartItem.
            var items = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.ICartItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
            // Forwards both values in Java parameter order.
            __this.TrackPurchase (orderId!, items!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers trackPurchase(String, List).
        /// </summary>
        [global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;Ljava/util/List;)V", "GetTrackPurchase_Ljava_lang_String_Ljava_util_List_Handler")]
        public virtual unsafe void TrackPurchase (string orderId, global::System.Collections.Generic.IList<global::Com.Solretec.Predict.Api.Model.ICartItem> items)
        {
            // String reference first, list reference second; both exist before try so the finally
            // can free them.
            var native_orderId = global::Android.Runtime.JNIEnv.NewString (orderId);
            global::System.IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Solretec.Predict.Api.Model.ICartItem>.ToLocalJniHandle (items);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The order id goes in slot 0 and the items in slot 1, matching
                // "(Ljava/lang/String;Ljava/util/List;)V".
                __args [0] = new JniArgumentValue (native_orderId);
                __args [1] = new JniArgumentValue (native_items);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("trackPurchase.(Ljava/lang/String;Ljava/util/List;)V", this, __args);
            } finally {
                // Frees both local references whether or not Java throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_orderId);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
                // Only the list is kept alive; the order id was copied into a new Java string, so
                // the managed string is not needed by Java.
                global::System.GC.KeepAlive (items);
            }
        }

        /// <summary>
        /// Cached delegate for trackRecommendationClick, which takes one Product.
        /// </summary>
        static Delegate? cb_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on TrackRecommendationClick.
        /// </summary>
        static Delegate GetTrackRecommendationClick_Lcom_solretec_predict_api_model_Product_Handler ()
        {
            if (cb_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_ == null)
                cb_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackRecommendationClick_Lcom_solretec_predict_api_model_Product_);
            return cb_trackRecommendationClick_Lcom_solretec_predict_api_model_Product_;
        }

        /// <summary>
        /// native_product is a borrowed handle to a Java Product.
        /// </summary>
        static void n_TrackRecommendationClick_Lcom_solretec_predict_api_model_Product_ (IntPtr jnienv, IntPtr native__this, IntPtr native_product)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Looks up or creates the managed Product wrapper for the handle. A null handle gives
            // a null product.
            var product = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Api.Model.Product> (native_product, JniHandleOwnership.DoNotTransfer);
            __this.TrackRecommendationClick (product!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers trackRecommendationClick(Product).
        /// </summary>
        [global::Android.Runtime.Register ("trackRecommendationClick", "(Lcom/solretec/predict/api/model/Product;)V", "GetTrackRecommendationClick_Lcom_solretec_predict_api_model_Product_Handler")]
        public virtual unsafe void TrackRecommendationClick (global::Com.Solretec.Predict.Api.Model.Product product)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Product is a class wrapper rather than an interface, but it still passes its
                // Java handle. Null becomes a Java null.
                __args [0] = new JniArgumentValue ((product == null) ? IntPtr.Zero : ((global::Java.Lang.Object) product).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("trackRecommendationClick.(Lcom/solretec/predict/api/model/Product;)V", this, __args);
            } finally {
                // Keeps the Product wrapper alive so its handle stays valid during the call.
                global::System.GC.KeepAlive (product);
            }
        }

        /// <summary>
        /// Cached delegate for trackSearchTerm, which takes one string.
        /// </summary>
        static Delegate? cb_trackSearchTerm_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on TrackSearchTerm.
        /// </summary>
        static Delegate GetTrackSearchTerm_Ljava_lang_String_Handler ()
        {
            if (cb_trackSearchTerm_Ljava_lang_String_ == null)
                cb_trackSearchTerm_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TrackSearchTerm_Ljava_lang_String_);
            return cb_trackSearchTerm_Ljava_lang_String_;
        }

        /// <summary>
        /// Receives the search term as a borrowed Java string handle.
        /// </summary>
        static void n_TrackSearchTerm_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_searchTerm)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the search term into a managed string.
            var searchTerm = global::Android.Runtime.JNIEnv.GetString (native_searchTerm, JniHandleOwnership.DoNotTransfer);
            __this.TrackSearchTerm (searchTerm!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers trackSearchTerm(String).
        /// </summary>
        [global::Android.Runtime.Register ("trackSearchTerm", "(Ljava/lang/String;)V", "GetTrackSearchTerm_Ljava_lang_String_Handler")]
        public virtual unsafe void TrackSearchTerm (string searchTerm)
        {
            // Java copy of the search term, released in the finally.
            var native_searchTerm = global::Android.Runtime.JNIEnv.NewString (searchTerm);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_searchTerm);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("trackSearchTerm.(Ljava/lang/String;)V", this, __args);
            } finally {
                // Frees the string's local reference once the Java call returns or throws.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_searchTerm);
            }
        }

        /// <summary>
        /// Cached delegate for trackTag, which takes a tag string and a string-to-string map.
        /// </summary>
        static Delegate? cb_trackTag_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
        /// <summary>
        /// Found by name from the Register attribute on TrackTag.
        /// </summary>
        static Delegate GetTrackTag_Ljava_lang_String_Ljava_util_Map_Handler ()
        {
            if (cb_trackTag_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_trackTag_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_TrackTag_Ljava_lang_String_Ljava_util_Map_);
            return cb_trackTag_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// Two borrowed handles: the tag string and a java.util.Map.
        /// </summary>
        static void n_TrackTag_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_attributes)
        {
            global::Com.Solretec.Predict.Predict __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.Predict> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
            // Wraps the Java map as a managed dictionary from string to string, which is what the
            // override receives.
            var attributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_attributes, JniHandleOwnership.DoNotTransfer);
            // Forwards the tag and attribute dictionary in Java parameter order.
            __this.TrackTag (tag!, attributes!);
        }
#pragma warning restore 0169

        /// <summary>
        /// Registers trackTag(String, Map). Map key and value types do not appear in the JNI
        /// signature.
        /// </summary>
        [global::Android.Runtime.Register ("trackTag", "(Ljava/lang/String;Ljava/util/Map;)V", "GetTrackTag_Ljava_lang_String_Ljava_util_Map_Handler")]
        public virtual unsafe void TrackTag (string tag, global::System.Collections.Generic.IDictionary<string, string> attributes)
        {
            // Java copy of the tag, freed in the finally.
            var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
            // Converts the managed dictionary into a local reference to a Java map, also freed in
            // the finally.
            global::System.IntPtr native_attributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (attributes);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_tag);
                __args [1] = new JniArgumentValue (native_attributes);
                // Void call; the tag and attributes go to Java in slots 0 and 1.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("trackTag.(Ljava/lang/String;Ljava/util/Map;)V", this, __args);
            } finally {
                // Both local references are deleted after the call.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_attributes);
                // Keeps the managed dictionary alive until the call ends. The tag needs no
                // KeepAlive because Java holds its own copy.
                global::System.GC.KeepAlive (attributes);
            }
        }
    }
}
