/*
 * Wraps a Java object that implements com/solretec/push/PushApi so managed code can call it
 * through JNI, and holds static callbacks through which Java calls reach a managed IPushApi. The
 * constructor checks the handle against the PushApi class, then keeps a global reference to the
 * object's own runtime class. Each outgoing call looks up its JNI method ID on that class the
 * first time, caches it in an instance field, packs its arguments into JValue slots and invokes
 * the method on Handle. Each incoming n_ callback finds the managed peer without taking ownership
 * of it, converts the Java arguments and forwards them to the matching interface member. Java
 * strings created for a call are released right after it, while listeners and handlers are passed
 * by their existing handles.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Push
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is produced for this type, so it can only
    /// wrap Java objects that already exist; the registered Java name maps those objects to this
    /// managed type.
    /// </summary>
    [global::Android.Runtime.Register("com/solretec/push/PushApi", DoNotGenerateAcw=true)]
    internal class IPushApiInvoker : global::Java.Lang.Object, global::Com.Solretec.Push.IPushApi {

        /// <summary>
        /// Global reference to the runtime class of the wrapped instance, which may be a concrete
        /// class implementing PushApi rather than PushApi itself. Every method ID below is resolved
        /// against it, and Dispose sets it back to IntPtr.Zero.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The PushApi class reference held by the shared member table, which Validate uses for its
        /// instance-of test; unlike class_ref it belongs to no single instance, and this class
        /// never deletes it.
        /// </summary>
        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // This exposes the shared member table, so the base class resolves JNI members against
            // com/solretec/push/PushApi.
            get { return _members; }
        }

        /// <summary>
        /// Hands the per-instance class_ref to the base class, so after Dispose the base class sees
        /// IntPtr.Zero here.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Gives the managed type registered in _members, which is typeof(IPushApiInvoker).
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed IPushApi for a raw handle. transfer tells the runtime who owns the
        /// reference: TransferLocalRef lets the runtime release the caller's local reference, and
        /// DoNotTransfer leaves it with the caller.
        /// </summary>
        public static global::Com.Solretec.Push.IPushApi GetObject(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<Com.Solretec.Push.IPushApi> (handle, transfer);
        }

        /// <summary>
        /// Returns the handle unchanged when its Java object is an instance of PushApi, including
        /// any class that implements or extends it. A handle of any other class raises
        /// InvalidCastException, and the message names the object's actual Java class.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solretec.push.PushApi"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference first and then lets the base dispose the rest.
        /// Zeroing the field means a second Dispose skips the delete rather than freeing the same
        /// reference twice.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// Validate runs inside the base-constructor argument, so a handle whose Java object is not
        /// a com.solretec.push.PushApi throws InvalidCastException before this wrapper takes
        /// ownership of it.
        /// </summary>
        public IPushApiInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that is valid only in the current JNI
            // frame. It is promoted to a global reference for later calls, and the local one is
            // freed at once so it does not occupy the local reference table.
            IntPtr local_ref = JNIEnv.GetObjectClass (base.Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getPushToken callback. The static field keeps it
        /// reachable, so the garbage collector cannot reclaim a delegate that native code may still
        /// call.
        /// </summary>
        static Delegate? cb_getPushToken;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on the first request and returns that same delegate afterwards. The
        /// null check takes no lock, so two first calls at the same time may each build one, and
        /// the last assignment is the one kept.
        /// </summary>
        static Delegate GetGetPushTokenHandler ()
        {
            if (cb_getPushToken == null)
                cb_getPushToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushToken);
            return cb_getPushToken;
        }

        /// <summary>
        /// Runs when Java calls getPushToken on an object backed by a managed IPushApi. The peer is
        /// looked up with DoNotTransfer because native__this belongs to the Java caller, and the
        /// token goes back as a new Java string local reference.
        /// </summary>
        static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solretec.Push.IPushApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.NewString (__this.PushToken);
        }
#pragma warning restore 0169

        static Delegate? cb_setPushToken_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Same lazy caching as above, for the delegate that handles setPushToken(String).
        /// </summary>
        static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
        {
            if (cb_setPushToken_Ljava_lang_String_ == null)
                cb_setPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);
            return cb_setPushToken_Ljava_lang_String_;
        }

        /// <summary>
        /// Turns the incoming Java string into a managed string without taking over its reference,
        /// then assigns it to the peer's PushToken. The ! only silences the nullable warning, so a
        /// Java null reaches the setter as null.
        /// </summary>
        static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
        {
            global::Com.Solretec.Push.IPushApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer);
            __this.PushToken = value!;
        }
#pragma warning restore 0169

        /// <summary>
        /// Method IDs are cached per instance, not statically, because each one is resolved against
        /// this instance's class_ref. IntPtr.Zero marks an ID that has not been looked up yet.
        /// </summary>
        IntPtr id_getPushToken;
        IntPtr id_setPushToken_Ljava_lang_String_;
        public unsafe string PushToken {
            get {
                if (id_getPushToken == IntPtr.Zero)
                    id_getPushToken = JNIEnv.GetMethodID (class_ref, "getPushToken", "()Ljava/lang/String;");
                // CallObjectMethod returns a new local reference. TransferLocalRef lets GetString
                // delete it after copying the characters, so repeated reads do not pile up local
                // references.
                return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getPushToken), JniHandleOwnership.TransferLocalRef)!;
            }
            set {
                // The setter keeps its own cached ID because setPushToken(String) and
                // setPushToken(String, CompletionListener) are separate Java overloads, told apart
                // only by their signatures.
                if (id_setPushToken_Ljava_lang_String_ == IntPtr.Zero)
                    id_setPushToken_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;)V");
                // NewString creates a local reference that would otherwise last until this thread
                // returns to Java, so it is deleted right after the call below.
                IntPtr native_value = JNIEnv.NewString (value);
                // A single stack-allocated JValue slot matches the one String parameter and needs
                // no heap allocation.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_value);
                JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_, __args);
                JNIEnv.DeleteLocalRef (native_value);
            }
        }

        /// <summary>
        /// Delegate cache for the Java-to-managed clearPushToken() callback, kept static so it
        /// stays reachable.
        /// </summary>
        static Delegate? cb_clearPushToken;
#pragma warning disable 0169
        static Delegate GetClearPushTokenHandler ()
        {
            if (cb_clearPushToken == null)
                cb_clearPushToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPushToken);
            return cb_clearPushToken;
        }

        /// <summary>
        /// Forwards a Java clearPushToken() call with no arguments to the managed peer.
        /// </summary>
        static void n_ClearPushToken (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Solretec.Push.IPushApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ClearPushToken ();
        }
#pragma warning restore 0169

        IntPtr id_clearPushToken;

        public void ClearPushToken ()
        {
            // This ID is for the no-argument "()V" overload and is kept apart from the listener
            // overload's ID below, although both Java methods share a name.
            if (id_clearPushToken == IntPtr.Zero)
                id_clearPushToken = JNIEnv.GetMethodID (class_ref, "clearPushToken", "()V");
            JNIEnv.CallVoidMethod (Handle, id_clearPushToken);
        }

        /// <summary>
        /// Delegate cache for clearPushToken(CompletionListener); its marshal type takes one object
        /// argument and returns nothing.
        /// </summary>
        static Delegate? cb_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
        static Delegate GetClearPushToken_Lcom_solretec_core_api_result_CompletionListener_Handler ()
        {
            if (cb_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_ == null)
                cb_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClearPushToken_Lcom_solretec_core_api_result_CompletionListener_);
            return cb_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_;
        }

        /// <summary>
        /// Wraps the Java listener in its managed peer without taking ownership. A Java null
        /// becomes null and is passed on as is.
        /// </summary>
        static void n_ClearPushToken_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_completionListener)
        {
            global::Com.Solretec.Push.IPushApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer);
            __this.ClearPushToken (completionListener!);
        }
#pragma warning restore 0169

        IntPtr id_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_;
        public unsafe void ClearPushToken (global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener)
        {
            if (id_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
                id_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "clearPushToken", "(Lcom/solretec/core/api/result/CompletionListener;)V");
            JValue* __args = stackalloc JValue [1];
            // A null listener is sent as IntPtr.Zero, which Java receives as null. Otherwise the
            // listener's own handle is passed and stays owned by that object, so nothing is
            // deleted after the call. The cast throws InvalidCastException if the listener is not
            // a Java.Lang.Object.
            __args [0] = new JValue (completionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
            JNIEnv.CallVoidMethod (Handle, id_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_, __args);
        }

        /// <summary>
        /// Delegate cache for the setNotificationEventHandler callback, built on first request.
        /// </summary>
        static Delegate? cb_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
#pragma warning disable 0169
        static Delegate GetSetNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler ()
        {
            if (cb_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ == null)
                cb_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_);
            return cb_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
        }

        /// <summary>
        /// Forwards a Java setNotificationEventHandler call, converting the handler reference
        /// without taking ownership; a Java null arrives as null.
        /// </summary>
        static void n_SetNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notificationEventHandler)
        {
            global::Com.Solretec.Push.IPushApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solretec.Mobileengage.Api.Event.IEventHandler? notificationEventHandler = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Event.IEventHandler> (native_notificationEventHandler, JniHandleOwnership.DoNotTransfer);
            __this.SetNotificationEventHandler (notificationEventHandler!);
        }
#pragma warning restore 0169

        IntPtr id_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
        public unsafe void SetNotificationEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler notificationEventHandler)
        {
            if (id_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ == IntPtr.Zero)
                id_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNIEnv.GetMethodID (class_ref, "setNotificationEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V");
            JValue* __args = stackalloc JValue [1];
            // The handler is passed by its existing handle, or as Java null, and no reference is
            // created or released here.
            __args [0] = new JValue (notificationEventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) notificationEventHandler).Handle);
            JNIEnv.CallVoidMethod (Handle, id_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_, __args);
        }

        /// <summary>
        /// Delegate cache for the setNotificationInformationListener callback.
        /// </summary>
        static Delegate? cb_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
#pragma warning disable 0169
        static Delegate GetSetNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_Handler ()
        {
            if (cb_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ == null)
                cb_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_);
            return cb_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
        }

        /// <summary>
        /// Converts the Java listener to its managed peer with DoNotTransfer and hands it to the
        /// managed implementation.
        /// </summary>
        static void n_SetNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notificationInformationListener)
        {
            global::Com.Solretec.Push.IPushApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener? notificationInformationListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener> (native_notificationInformationListener, JniHandleOwnership.DoNotTransfer);
            __this.SetNotificationInformationListener (notificationInformationListener!);
        }
#pragma warning restore 0169

        IntPtr id_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
        public unsafe void SetNotificationInformationListener (global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener notificationInformationListener)
        {
            if (id_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ == IntPtr.Zero)
                id_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ = JNIEnv.GetMethodID (class_ref, "setNotificationInformationListener", "(Lcom/solretec/mobileengage/api/push/NotificationInformationListener;)V");
            JValue* __args = stackalloc JValue [1];
            // As with the other object parameters, null becomes IntPtr.Zero, and any other
            // listener must derive from Java.Lang.Object for the cast to succeed.
            __args [0] = new JValue (notificationInformationListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) notificationInformationListener).Handle);
            JNIEnv.CallVoidMethod (Handle, id_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_, __args);
        }

        /// <summary>
        /// The PPLL_V marshal type fits two object arguments, the token string and the listener,
        /// and a void return.
        /// </summary>
        static Delegate? cb_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
        static Delegate GetSetPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler ()
        {
            if (cb_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == null)
                cb_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_);
            return cb_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
        }

        /// <summary>
        /// Converts both Java arguments without taking ownership. Either one may be null when it
        /// reaches the managed SetPushToken.
        /// </summary>
        static void n_SetPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushToken, IntPtr native_completionListener)
        {
            global::Com.Solretec.Push.IPushApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            string? pushToken = JNIEnv.GetString (native_pushToken, JniHandleOwnership.DoNotTransfer);
            global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer);
            __this.SetPushToken (pushToken!, completionListener!);
        }
#pragma warning restore 0169

        IntPtr id_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
        public unsafe void SetPushToken (string pushToken, global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener)
        {
            if (id_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
                id_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "setPushToken", "(Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V");
            IntPtr native_pushToken = JNIEnv.NewString (pushToken);
            // Two slots, filled in the order the JNI signature lists them: the String first, then
            // the CompletionListener.
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_pushToken);
            __args [1] = new JValue (completionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
            JNIEnv.CallVoidMethod (Handle, id_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_, __args);
            // Only the token's local reference is deleted, because it is the only one created in
            // this method; the listener handle still belongs to the listener.
            JNIEnv.DeleteLocalRef (native_pushToken);
        }

        /// <summary>
        /// Delegate cache for the setSilentMessageEventHandler callback.
        /// </summary>
        static Delegate? cb_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
#pragma warning disable 0169
        static Delegate GetSetSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler ()
        {
            if (cb_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ == null)
                cb_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_);
            return cb_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
        }

        /// <summary>
        /// Forwards a Java setSilentMessageEventHandler call with the converted handler, using the
        /// same rules as the notification event handler callback.
        /// </summary>
        static void n_SetSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_silentMessageEventHandler)
        {
            global::Com.Solretec.Push.IPushApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solretec.Mobileengage.Api.Event.IEventHandler? silentMessageEventHandler = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Event.IEventHandler> (native_silentMessageEventHandler, JniHandleOwnership.DoNotTransfer);
            __this.SetSilentMessageEventHandler (silentMessageEventHandler!);
        }
#pragma warning restore 0169

        IntPtr id_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
        public unsafe void SetSilentMessageEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler silentMessageEventHandler)
        {
            if (id_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ == IntPtr.Zero)
                id_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNIEnv.GetMethodID (class_ref, "setSilentMessageEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V");
            JValue* __args = stackalloc JValue [1];
            // A null handler reaches Java as null; any other handler is passed by its own handle.
            __args [0] = new JValue (silentMessageEventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) silentMessageEventHandler).Handle);
            JNIEnv.CallVoidMethod (Handle, id_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_, __args);
        }

        /// <summary>
        /// Delegate cache for the setSilentNotificationInformationListener callback.
        /// </summary>
        static Delegate? cb_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
#pragma warning disable 0169
        static Delegate GetSetSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_Handler ()
        {
            if (cb_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ == null)
                cb_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_);
            return cb_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
        }

        /// <summary>
        /// Converts the Java listener without taking ownership and forwards it to the managed
        /// implementation.
        /// </summary>
        static void n_SetSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_silentNotificationInformationListener)
        {
            global::Com.Solretec.Push.IPushApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Push.IPushApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener? silentNotificationInformationListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener> (native_silentNotificationInformationListener, JniHandleOwnership.DoNotTransfer);
            __this.SetSilentNotificationInformationListener (silentNotificationInformationListener!);
        }
#pragma warning restore 0169

        IntPtr id_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
        public unsafe void SetSilentNotificationInformationListener (global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener silentNotificationInformationListener)
        {
            if (id_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ == IntPtr.Zero)
                id_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ = JNIEnv.GetMethodID (class_ref, "setSilentNotificationInformationListener", "(Lcom/solretec/mobileengage/api/push/NotificationInformationListener;)V");
            JValue* __args = stackalloc JValue [1];
            // The same null and cast rules as the other listener parameters apply here.
            __args [0] = new JValue (silentNotificationInformationListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) silentNotificationInformationListener).Handle);
            // Calls the Java method on the wrapped object through the ID cached above. No local
            // reference was created for the argument, so nothing needs releasing afterwards.
            JNIEnv.CallVoidMethod (Handle, id_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_, __args);
        }
        
        /// <summary>
        /// This binds the Java name com/solretec/push/PushApi to this invoker. The string must stay
        /// identical to the name in the Register attribute above.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/push/PushApi", typeof (IPushApiInvoker));
    }
}
