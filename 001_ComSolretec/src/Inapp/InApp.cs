/*
 * Presents a Java object to managed code that can be paused and resumed, reports its state through
 * `IsPaused`, and accepts an event handler. Each managed member forwards to Java through the
 * shared `_members` table. Each member also has a static `n_` method and a cached delegate, so
 * Java can reach a managed subclass's override. The code shown here imposes no order on `Pause`
 * and `Resume` calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Inapp {
    /// <summary>
    /// `DoNotGenerateAcw` tells the build not to emit a Java wrapper class, because the named Java
    /// class already exists.
    /// </summary>
    [Register ("com/solretec/inapp/InApp", DoNotGenerateAcw = true)]
    public class InApp : Java.Lang.Object, IInAppApi {
        /// <summary>
        /// Per-class cache of the Java class and its method IDs, keyed by the "name.(signature)"
        /// strings below and shared by all instances.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/inapp/InApp", typeof (InApp));

        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime uses `ThresholdClass` and `ThresholdType` to tell a plain wrapper from a
        /// managed subclass when choosing virtual or nonvirtual calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Called by the runtime to wrap a Java reference that already exists; `transfer` decides
        /// who owns that reference.
        /// </summary>
        protected InApp (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe InApp () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // A handle already exists when Java constructed this object first; creating another
            // Java object would orphan that one.
            if (Handle != IntPtr.Zero)
                return;

            // `SetHandle` must come between the two create steps, so the peer is registered before
            // the Java constructor runs and possibly calls back into managed code.
            var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, null);
        }

        [Register (".ctor", "(Z)V", "")]
        public unsafe InApp (bool loggingInstance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Z)V";
            if (Handle != IntPtr.Zero)
                return;

            // `loggingInstance` goes to Java as the boolean required by `(Z)V`.
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (loggingInstance);
            var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, args);
        }

        /// <summary>
        /// Cached in a static field so the delegate is not collected while Java still holds it as a
        /// native method.
        /// </summary>
        static Delegate cb_isPaused;
        /// <summary>
        /// The runtime calls this, through the name given in the `Register` attribute, only when a
        /// managed subclass overrides `IsPaused`.
        /// </summary>
        static Delegate GetIsPausedHandler ()
        {
            if (cb_isPaused == null)
                cb_isPaused = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsPaused));
            return cb_isPaused;
        }

        /// <summary>
        /// Java-side entry: it finds the managed peer without taking the caller's reference, then
        /// reads the virtual property so an override answers.
        /// </summary>
        static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.IsPaused;
        }

        public virtual unsafe bool IsPaused {
            [Register ("isPaused", "()Z", "GetIsPausedHandler")]
            get {
                // For a managed subclass this calls the Java method nonvirtually, so
                // `base.IsPaused` inside an override reaches Java instead of recursing.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isPaused.()Z", this, null);
            }
        }

        static Delegate cb_pause;
        static Delegate GetPauseHandler ()
        {
            if (cb_pause == null)
                cb_pause = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Pause));
            return cb_pause;
        }

        static void n_Pause (IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Dispatches to the managed virtual `Pause`, so a subclass override handles calls that
            // come from Java.
            self.Pause ();
        }

        [Register ("pause", "()V", "GetPauseHandler")]
        public virtual unsafe void Pause ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("pause.()V", this, null);
        }

        static Delegate cb_resume;
        static Delegate GetResumeHandler ()
        {
            if (cb_resume == null)
                cb_resume = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Resume));
            return cb_resume;
        }

        static void n_Resume (IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same dispatch as `Pause`, for `Resume`.
            self.Resume ();
        }

        [Register ("resume", "()V", "GetResumeHandler")]
        public virtual unsafe void Resume ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("resume.()V", this, null);
        }

        static Delegate cb_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
        static Delegate GetSetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler ()
        {
            if (cb_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ == null)
                cb_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_));
            return cb_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
        }

        static void n_SetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
        {
            var self = Java.Lang.Object.GetObject<InApp> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Java null becomes a null handler, and no ownership of the caller's reference is
            // taken.
            var eventHandler = Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Event.IEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
            self.SetEventHandler (eventHandler);
        }

        [Register ("setEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "GetSetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler")]
        public virtual unsafe void SetEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler eventHandler)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A non-null handler must derive from `Java.Lang.Object` to have a JNI handle;
                // otherwise this cast throws `InvalidCastException`.
                args [0] = new JniArgumentValue (eventHandler == null ? IntPtr.Zero : ((Java.Lang.Object) eventHandler).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setEventHandler.(Lcom/solretec/mobileengage/api/event/EventHandler;)V", this, args);
            } finally {
                // Keeps the handler's wrapper alive until Java returns, so its handle cannot be
                // released by finalization during the call.
                GC.KeepAlive (eventHandler);
            }
        }
    }
}
