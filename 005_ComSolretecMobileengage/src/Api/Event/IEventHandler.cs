/*
 * Bridges the Java EventHandler callback, which receives an Android context, an event name and an
 * optional JSON payload. Calls from C# go through IEventHandlerInvoker, which checks the wrapped
 * object's type and keeps a global reference to its class. Its HandleEvent copies the name into a
 * Java string, passes the other two arguments as existing handles, and frees the string
 * afterwards. Calls from Java enter n_HandleEvent, which turns each JNI reference back into a
 * managed object or string and calls the managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Api.Event {

	[Register ("com/solretec/mobileengage/api/event/EventHandler", "", "Com.Solretec.Mobileengage.Api.Event.IEventHandlerInvoker")]
	public partial interface IEventHandler : IJavaObject, IDisposable, IJavaPeerable {

		/// <summary>
		/// The JNI signature must match the Java method exactly. The connector names the static
		/// method that supplies the native delegate.
		/// </summary>
		[Register ("handleEvent", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;)V", "GetHandleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Handler:Com.Solretec.Mobileengage.Api.Event.IEventHandlerInvoker, SolretecDroidBridge.MobileEngage")]
		void HandleEvent (global::Android.Content.Context context, string eventName, global::Org.Json.JSONObject? payload);
	}

	[global::Android.Runtime.Register ("com/solretec/mobileengage/api/event/EventHandler", DoNotGenerateAcw=true)]
	internal class IEventHandlerInvoker : global::Java.Lang.Object, IEventHandler {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/api/event/EventHandler", typeof (IEventHandlerInvoker));

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		static IntPtr Validate (IntPtr handle)
		{
			// Any handle that is not an EventHandler is rejected here, before the base constructor
			// adopts it.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solretec.mobileengage.api.event.EventHandler"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IEventHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class reference is made global so the cached method ID lookup can use it on
			// later calls; the local reference is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_handleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_;
#pragma warning disable 0169
		static Delegate GetHandleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			// Built on first request and cached in the static field, which keeps the delegate
			// reachable for Java.
			if (cb_handleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_handleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_HandleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_handleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		static void n_HandleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_eventName, IntPtr native_payload)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Event.IEventHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			// The Java string is copied into a .NET string without taking ownership of the
			// reference.
			var eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer);
			var payload = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_payload, JniHandleOwnership.DoNotTransfer);
			// Context and event name are forced non-null for the interface; the payload stays
			// nullable as declared.
			__this.HandleEvent (context!, eventName!, payload);
		}
#pragma warning restore 0169

		IntPtr id_handleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_;
		public unsafe void HandleEvent (global::Android.Content.Context context, string eventName, global::Org.Json.JSONObject? payload)
		{
			if (id_handleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_ == IntPtr.Zero)
				id_handleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_ = JNIEnv.GetMethodID (class_ref, "handleEvent", "(Landroid/content/Context;Ljava/lang/String;Lorg/json/JSONObject;)V");
			// Only the name needs a new Java object; it is a local reference owned by this method.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JValue (native_eventName);
			__args [2] = new JValue ((payload == null) ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_handleEvent_Landroid_content_Context_Ljava_lang_String_Lorg_json_JSONObject_, __args);
			// Freed after the Java call returns, so repeated calls do not pile up local
			// references.
			JNIEnv.DeleteLocalRef (native_eventName);
		}
	}
}
