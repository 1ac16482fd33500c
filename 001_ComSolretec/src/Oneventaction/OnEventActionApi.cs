/*
 * IOnEventActionApiInvoker lets managed code call any Java object that implements
 * com.solretec.oneventaction.OnEventActionApi, and routes calls made from Java back to a managed
 * implementation. The constructor checks the object's type and keeps a global reference to its
 * runtime class. SetOnEventActionEventHandler uses that class to look up a method ID on its first
 * call and invokes the method. The static n_ method and its cached delegate handle the
 * Java-to-managed direction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Oneventaction {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.oneventaction']/interface[@name='OnEventActionApi']"
	[global::Android.Runtime.Register ("com/solretec/oneventaction/OnEventActionApi", DoNotGenerateAcw=true)]
	internal class IOnEventActionApiInvoker : global::Java.Lang.Object, global::Com.Solretec.Oneventaction.IOnEventActionApi {

		/// <summary>
		/// Global reference to the wrapped object's runtime class. This instance owns it, it is
		/// used for the method ID lookup and it is released in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// The interface class handle, which here is read only by Validate.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Uses the per-instance runtime class and not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gets or creates the managed wrapper for a Java handle. The transfer argument decides who
		/// owns the caller's reference.
		/// </summary>
		public static new global::Com.Solretec.Oneventaction.IOnEventActionApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Oneventaction.IOnEventActionApi> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor, so an object that does not implement OnEventActionApi
		/// throws InvalidCastException at wrap time.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solretec.oneventaction.OnEventActionApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes it, so a repeated Dispose does not delete
		/// it again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The runtime class's local reference is promoted to a global reference so it outlives
		/// this JNI frame, and then the local one is freed.
		/// </summary>
		public IOnEventActionApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached delegate for Java-to-managed calls, built on the first request from the getter
		/// below.
		/// </summary>
		static Delegate? cb_setOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
#pragma warning disable 0169
		static Delegate GetSetOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler ()
		{
			if (cb_setOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ == null)
				cb_setOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_);
			return cb_setOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
		}

		/// <summary>
		/// Finds the managed peers for this and for the handler without taking ownership of the
		/// references, then calls the managed method.
		/// </summary>
		static void n_SetOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventHandler)
		{
			global::Com.Solretec.Oneventaction.IOnEventActionApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Oneventaction.IOnEventActionApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Mobileengage.Api.Event.IEventHandler? eventHandler = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Event.IEventHandler> (native_eventHandler, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnEventActionEventHandler (eventHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance after the first lookup on class_ref.
		/// </summary>
		IntPtr id_setOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
		public unsafe void SetOnEventActionEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler? eventHandler)
		{
			if (id_setOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ == IntPtr.Zero)
				id_setOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNIEnv.GetMethodID (class_ref, "setOnEventActionEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V");
			JValue* __args = stackalloc JValue [1];
			// A null handler is sent to Java as a null reference.
			__args [0] = new JValue (eventHandler == null ? IntPtr.Zero : ((global::Java.Lang.Object) eventHandler).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_, __args);
		}

		/// <summary>
		/// Binds the interface's JNI name and backs java_class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/oneventaction/OnEventActionApi", typeof (IOnEventActionApiInvoker));
	}
}
