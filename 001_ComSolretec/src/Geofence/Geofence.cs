/*
 * Presents a Java geofence object to managed code. Managed calls travel from a property or method
 * through `_members.InstanceMethods` into Java. Calls from Java travel the other way: Java invokes
 * the delegate returned by a `Get…Handler` method, which runs an `n_` method, which runs the
 * managed virtual member, so a managed subclass can override any bound member. The public
 * constructors create a new Java object. The protected constructor wraps a Java reference that
 * already exists.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Geofence {
    /// <summary>
    /// Ties this type to the named Java class. `DoNotGenerateAcw` stops the build from emitting a
    /// Java wrapper class, because the named Java class is itself the implementation.
    /// </summary>
    [Register ("com/solretec/geofence/Geofence", DoNotGenerateAcw = true)]
    public class Geofence : Java.Lang.Object, IGeofenceApi {
        /// <summary>
        /// One lookup table shared by every instance. It caches the Java class reference and the
        /// method IDs keyed by the "name.(signature)" strings used below, so each ID is looked up
        /// once and then reused.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/geofence/Geofence", typeof (Geofence));

        /// <summary>
        /// Raw JNI handle of the Java class, for code in this assembly that needs the class
        /// directly.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares an instance's type with `ThresholdType`/`ThresholdClass` to tell a
        /// plain wrapper from a managed subclass, and that decides how calls to the Java methods
        /// are dispatched.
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
        /// Used by the runtime when a Java reference reaches managed code and needs a wrapper.
        /// `transfer` says whether the wrapper now owns that JNI reference.
        /// </summary>
        protected Geofence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe Geofence () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "()V";
            // `Handle` is already set when Java code built the object and the runtime is now
            // creating its managed peer. Making a second Java object at that point would leave the
            // first without a peer, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            // The order matters. `StartCreateInstance` creates the Java object for `GetType()`, so
            // a managed subclass gets its own Java class. `SetHandle` then binds that reference to
            // this peer and takes ownership of it. Only after that does `FinishCreateInstance` run
            // the Java constructor, so any callback made during construction can find the peer.
            var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), null);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, null);
        }

        [Register (".ctor", "(Z)V", "")]
        public unsafe Geofence (bool loggingInstance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Z)V";
            if (Handle != IntPtr.Zero)
                return;

            // One stack slot holds `loggingInstance` as the Java boolean that the `(Z)V` signature
            // expects. The buffer only needs to live for the duration of this call.
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (loggingInstance);
            var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), args);
            SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (signature, this, args);
        }

        /// <summary>
        /// The marshalling delegate is kept in a static field so it stays reachable for as long as
        /// Java may call it. It is created on first request.
        /// </summary>
        static Delegate cb_isEnabled;
        /// <summary>
        /// Named as the third argument of the `Register` attribute on `IsEnabled`. When a managed
        /// subclass overrides `IsEnabled`, the runtime calls this and registers the returned
        /// delegate as the Java method's native implementation.
        /// </summary>
        static Delegate GetIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsEnabled));
            return cb_isEnabled;
        }

        /// <summary>
        /// Entry point from Java. It looks up the managed peer of the Java object with
        /// `DoNotTransfer`, because the reference belongs to the JNI caller, and then reads the
        /// virtual property so an override supplies the result.
        /// </summary>
        static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Geofence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return self.IsEnabled;
        }

        public virtual unsafe bool IsEnabled {
            [Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
            get {
                // For a plain wrapper this calls the Java method virtually. For a managed subclass
                // it calls this class's Java method nonvirtually, so an override that reads
                // `base.IsEnabled` reaches Java instead of looping back through `n_IsEnabled`.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod ("isEnabled.()Z", this, null);
            }
        }

        static Delegate cb_getRegisteredGeofences;
        static Delegate GetGetRegisteredGeofencesHandler ()
        {
            if (cb_getRegisteredGeofences == null)
                cb_getRegisteredGeofences = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetRegisteredGeofences));
            return cb_getRegisteredGeofences;
        }

        static IntPtr n_GetRegisteredGeofences (IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Geofence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Builds a Java list from the managed list and hands Java a local reference to it.
            // Java releases that reference when the native call returns.
            return JavaList<global::Com.Solretec.Mobileengage.Api.Geofence.Geofence>.ToLocalJniHandle (self.RegisteredGeofences);
        }

        public virtual unsafe IList<global::Com.Solretec.Mobileengage.Api.Geofence.Geofence> RegisteredGeofences {
            [Register ("getRegisteredGeofences", "()Ljava/util/List;", "GetGetRegisteredGeofencesHandler")]
            get {
                var result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRegisteredGeofences.()Ljava/util/List;", this, null);
                // `TransferLocalRef` gives the wrapper ownership of the returned reference. The
                // result is a `JavaList` backed by the Java list, so reads and writes go through
                // JNI rather than working on a managed copy.
                return JavaList<global::Com.Solretec.Mobileengage.Api.Geofence.Geofence>.FromJniHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_disable;
        static Delegate GetDisableHandler ()
        {
            if (cb_disable == null)
                cb_disable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Disable));
            return cb_disable;
        }

        static void n_Disable (IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Geofence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Runs the managed virtual `Disable`, so a subclass override handles calls that come
            // from Java.
            self.Disable ();
        }

        [Register ("disable", "()V", "GetDisableHandler")]
        public virtual unsafe void Disable ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("disable.()V", this, null);
        }

        static Delegate cb_enable;
        static Delegate GetEnableHandler ()
        {
            if (cb_enable == null)
                cb_enable = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_Enable));
            return cb_enable;
        }

        static void n_Enable (IntPtr jnienv, IntPtr native__this)
        {
            var self = Java.Lang.Object.GetObject<Geofence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.Enable ();
        }

        [Register ("enable", "()V", "GetEnableHandler")]
        public virtual unsafe void Enable ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("enable.()V", this, null);
        }

        /// <summary>
        /// Java overloads are told apart only by signature, so the `enable` overload that takes a
        /// listener needs its own delegate slot and handler, separate from the parameterless
        /// `enable`.
        /// </summary>
        static Delegate cb_enable_Lcom_solretec_core_api_result_CompletionListener_;
        static Delegate GetEnable_Lcom_solretec_core_api_result_CompletionListener_Handler ()
        {
            if (cb_enable_Lcom_solretec_core_api_result_CompletionListener_ == null)
                cb_enable_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Enable_Lcom_solretec_core_api_result_CompletionListener_));
            return cb_enable_Lcom_solretec_core_api_result_CompletionListener_;
        }

        static void n_Enable_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_completionListener)
        {
            var self = Java.Lang.Object.GetObject<Geofence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The listener arrives as a raw JNI reference. `GetObject` finds or creates its
            // managed wrapper without taking ownership, and a Java null becomes a null listener.
            var completionListener = Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer);
            self.Enable (completionListener);
        }

        [Register ("enable", "(Lcom/solretec/core/api/result/CompletionListener;)V", "GetEnable_Lcom_solretec_core_api_result_CompletionListener_Handler")]
        public virtual unsafe void Enable (global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // A null listener is passed as Java null. A non-null listener must derive from
                // `Java.Lang.Object` so that it has a JNI handle; any other implementation fails
                // this cast with `InvalidCastException`.
                args [0] = new JniArgumentValue (completionListener == null ? IntPtr.Zero : ((Java.Lang.Object) completionListener).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("enable.(Lcom/solretec/core/api/result/CompletionListener;)V", this, args);
            } finally {
                // Keeps the listener's wrapper reachable until the JNI call returns. Without this,
                // the collector could finalize the wrapper and release its handle while Java is
                // still using it.
                GC.KeepAlive (completionListener);
            }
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
            var self = Java.Lang.Object.GetObject<Geofence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Same lookup as for the listener above: no ownership is taken, and Java null becomes
            // null.
            var eventHandler = Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Event.IEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
            self.SetEventHandler (eventHandler);
        }

        [Register ("setEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "GetSetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler")]
        public virtual unsafe void SetEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler eventHandler)
        {
            try {
                JniArgumentValue* args = stackalloc JniArgumentValue [1];
                // The event handler follows the same rules as the listener passed to `Enable`:
                // null becomes Java null, and a non-null handler must derive from
                // `Java.Lang.Object`.
                args [0] = new JniArgumentValue (eventHandler == null ? IntPtr.Zero : ((Java.Lang.Object) eventHandler).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setEventHandler.(Lcom/solretec/mobileengage/api/event/EventHandler;)V", this, args);
            } finally {
                GC.KeepAlive (eventHandler);
            }
        }

        static Delegate cb_setInitialEnterTriggerEnabled_Z;
        static Delegate GetSetInitialEnterTriggerEnabled_ZHandler ()
        {
            if (cb_setInitialEnterTriggerEnabled_Z == null)
                cb_setInitialEnterTriggerEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetInitialEnterTriggerEnabled_Z));
            return cb_setInitialEnterTriggerEnabled_Z;
        }

        /// <summary>
        /// `enabled` arrives already converted from a Java boolean.
        /// </summary>
        static void n_SetInitialEnterTriggerEnabled_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
        {
            var self = Java.Lang.Object.GetObject<Geofence> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            self.SetInitialEnterTriggerEnabled (enabled);
        }

        [Register ("setInitialEnterTriggerEnabled", "(Z)V", "GetSetInitialEnterTriggerEnabled_ZHandler")]
        public virtual unsafe void SetInitialEnterTriggerEnabled (bool enabled)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue [1];
            args [0] = new JniArgumentValue (enabled);
            // Virtual or nonvirtual dispatch follows the same rule as `IsEnabled`.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setInitialEnterTriggerEnabled.(Z)V", this, args);
        }
    }
}
