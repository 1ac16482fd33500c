/*
 * Wraps a raw reference to a Java object that implements InAppApi so managed code can call
 * isPaused, pause, resume and setEventHandler on it. The constructor first checks the handle
 * against the interface class, then keeps a global reference to the object's concrete runtime
 * class. Each member looks up its JNI method ID against that class on first use, caches it in an
 * instance field, and calls through the object's handle. The static n_ methods carry calls the
 * other way: given a Java 'this' handle, they find the bound managed object and forward to its
 * interface member. Dispose frees the class reference before base disposal.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Inapp {

	/// <summary>
	/// Wraps a Java object that implements com/solretec/inapp/InAppApi when no managed class is
	/// bound to it. Calls go straight through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/inapp/InAppApi", DoNotGenerateAcw=true)]
	internal class IInAppApiInvoker : global::Java.Lang.Object, global::Com.Solretec.Inapp.IInAppApi {
		/// <summary>
		/// Global reference to the Java object's concrete class. It is taken in the constructor and
		/// freed in Dispose, and every method ID is resolved against it, so it must be nonzero
		/// before any member runs.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Solretec.Inapp.IInAppApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Inapp.IInAppApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A reference to an object that does
		/// not implement InAppApi therefore throws InvalidCastException instead of producing a
		/// wrapper whose later JNI calls would fail.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solretec.inapp.InAppApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion means a repeated Dispose skips DeleteGlobalRef
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

	static Delegate? cb_isPaused;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshalling delegate on the first request and stores it in a static, so later
		/// requests return the same instance.
		/// </summary>
		static Delegate GetIsPausedHandler ()
		{
			if (cb_isPaused is null)
				cb_isPaused = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPaused);
			return cb_isPaused;
		}

		/// <summary>
		/// Entry for calls that arrive from Java. It looks up the managed object bound to the Java
		/// 'this' without taking ownership of that reference, then returns its IsPaused value as a
		/// JNI boolean.
		/// </summary>
		static bool n_IsPaused (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Inapp.IInAppApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsPaused;
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read. It is per instance because it comes from this object's own
		/// class_ref, not from the interface class.
		/// </summary>
		IntPtr id_isPaused;
		public unsafe bool IsPaused {
			get {
				if (id_isPaused == IntPtr.Zero)
					id_isPaused = JNIEnv.GetMethodID (class_ref, "isPaused", "()Z");
				// "()Z" is the JNI signature of a method that takes no arguments and returns
				// boolean. "()V" in Pause and Resume means no arguments and no result.
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isPaused);
			}
		}

	static Delegate? cb_pause;
#pragma warning disable 0169
		static Delegate GetPauseHandler ()
		{
			if (cb_pause is null)
				cb_pause = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Pause);
			return cb_pause;
		}

		static void n_Pause (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solretec.Inapp.IInAppApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Pause ();
		}
#pragma warning restore 0169

		IntPtr id_pause;
		public unsafe void Pause ()
		{
			if (id_pause == IntPtr.Zero)
				id_pause = JNIEnv.GetMethodID (class_ref, "pause", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_pause);
		}

	static Delegate? cb_resume;
#pragma warning disable 0169
		static Delegate GetResumeHandler ()
		{
			if (cb_resume is null)
				cb_resume = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Resume);
			return cb_resume;
		}

		static void n_Resume (IntPtr jnienv, IntPtr native__this)
		{
			global::Java.Lang.Object.GetObject<global::Com.Solretec.Inapp.IInAppApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Resume ();
		}
#pragma warning restore 0169

		IntPtr id_resume;
		public unsafe void Resume ()
		{
			if (id_resume == IntPtr.Zero)
				id_resume = JNIEnv.GetMethodID (class_ref, "resume", "()V");
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_resume);
		}

	static Delegate? cb_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
#pragma warning disable 0169
		static Delegate GetSetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler ()
		{
			if (cb_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ is null)
				cb_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_);
			return cb_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
		}

		/// <summary>
		/// Both incoming handles are borrowed (DoNotTransfer), so this method deletes neither. The
		/// managed peer of the event handler is looked up before the interface method is called.
		/// </summary>
		static void n_SetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Inapp.IInAppApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var eventHandler = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Event.IEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer);
			__this.SetEventHandler (eventHandler!);
		}
#pragma warning restore 0169

		IntPtr id_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
		public unsafe void SetEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler eventHandler)
		{
			if (id_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ == IntPtr.Zero)
				id_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNIEnv.GetMethodID (class_ref, "setEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V");
			// Single-slot argument array on the stack. A null eventHandler is sent to Java as a
			// null reference instead of throwing.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((eventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_setEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_, __args);
		}

		/// <summary>
		/// Describes the InAppApi interface type. java_class_ref reads its class handle, and
		/// Validate uses that handle for the instance check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/inapp/InAppApi", typeof (IInAppApiInvoker));
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the object's concrete class, the same class the cached method IDs were taken
		/// from, rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Validate runs inside the base call, so the stored handle is already checked.
		/// GetObjectClass returns a local reference, which is only valid for the current native
		/// frame. It is therefore promoted to a global reference, and the local one is deleted to
		/// free its slot.
		/// </summary>
		public IInAppApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
	}
}
