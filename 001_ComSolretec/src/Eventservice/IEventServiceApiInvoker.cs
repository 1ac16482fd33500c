/*
 * Lets .NET call a Java object that implements the event-service interface, and lets Java call a
 * managed implementation of it. Outbound, each public method turns its arguments into JNI local
 * references, calls the Java method through a method ID cached per instance, then deletes those
 * references. Inbound, the static n_ methods take raw JNI handles, wrap them without taking
 * ownership and call the managed implementation; the Get…Handler methods build those callbacks
 * once. The constructor must finish first, because it validates the object and captures the class
 * every method lookup needs.
 */
using System;
using System.Collections.Generic;
using Java.Interop;
using Android.Runtime;
namespace Com.Solretec.Eventservice {
	[global::Android.Runtime.Register ("com/solretec/eventservice/EventServiceApi", DoNotGenerateAcw=true)]
	internal class IEventServiceApiInvoker : global::Java.Lang.Object, global::Com.Solretec.Eventservice.IEventServiceApi {
		/// <summary>
		/// Describes the Java interface itself; java_class_ref reads it only for the type check in
		/// Validate, while calls resolve against the object's concrete class in class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/eventservice/EventServiceApi", typeof (IEventServiceApiInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete class captured by the constructor, not the interface class in
			// _members.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class, owned by this instance; set in
		/// the constructor and released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the result typed as the interface; a zero handle
		/// gives null.
		/// </summary>
		public static new global::Com.Solretec.Eventservice.IEventServiceApi? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Eventservice.IEventServiceApi> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, so a handle of the wrong Java type is rejected
		/// before any wrapper is bound to it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// On failure the message names the object's actual class next to the interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solretec.eventservice.EventServiceApi"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check stops a second Dispose from deleting the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete is what makes a repeat Dispose skip it.
			this.class_ref = IntPtr.Zero;
			// Base cleanup runs last, after the class reference this wrapper owns is released.
			base.Dispose (disposing);
		}

		public IEventServiceApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives the object's runtime class, which can be a concrete
			// implementation rather than the interface.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// Promoted to a global reference because a local one stops being valid once control
			// returns to Java; every method ID lookup below uses it.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Holds the callback delegate once built; null until the handler getter first runs.
		/// </summary>
		static Delegate? cb_trackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Nothing in this file calls this getter; it supplies the delegate Java invokes for
		/// trackCustomEvent on a managed implementation, building it on first request and returning
		/// the same one afterward.
		/// </summary>
		static Delegate GetTrackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			// There is no lock, so two threads racing here may each build a delegate; both wrap
			// the same static method.
			if (cb_trackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_trackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_TrackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_trackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// Runs when Java calls trackCustomEvent on a managed implementation; jnienv and
		/// native__this identify the calling environment and the Java-side object.
		/// </summary>
		static IntPtr n_TrackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_eventAttributes, IntPtr native_completionListener)
		{
			// DoNotTransfer is used for every handle here because they belong to the Java caller,
			// and this method must not release them.
			global::Com.Solretec.Eventservice.IEventServiceApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Eventservice.IEventServiceApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer)!;
			// A null map handle yields a null dictionary, which the nullable parameter allows.
			global::System.Collections.Generic.IDictionary<string, string>? eventAttributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed implementation that native__this maps to.
			string? __ret = __this.TrackCustomEvent (eventName, eventAttributes, completionListener);
			// NewString makes a new local reference that Java receives as the method's result; a
			// null string returns a null handle.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID, looked up once per wrapper against class_ref and reused after that;
		/// zero means not yet looked up.
		/// </summary>
		IntPtr id_trackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
		public unsafe string? TrackCustomEvent (string eventName, global::System.Collections.Generic.IDictionary<string, string>? eventAttributes, global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener)
		{
			// The signature must match the Java method exactly: a String, a Map and a
			// CompletionListener in, a String out.
			if (id_trackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_trackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "trackCustomEvent", "(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)Ljava/lang/String;");
			// This local reference is owned by this method and deleted after the call.
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			// A null dictionary is passed to Java as a null map.
			IntPtr native_eventAttributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (eventAttributes);
			// Three stack slots, one per Java parameter in declared order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_eventName);
			__args [1] = new JValue (native_eventAttributes);
			// A null listener is sent as a zero handle; otherwise the listener must be a
			// Java.Lang.Object so its Handle can be read, or the cast throws.
			__args [2] = new JValue (completionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			// TransferLocalRef lets GetString free the returned local reference after copying the
			// text; a null Java result gives a null string.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_trackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			// The argument references are deleted only after the call, since Java may read them
			// until it returns.
			JNIEnv.DeleteLocalRef (native_eventName);
			JNIEnv.DeleteLocalRef (native_eventAttributes);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the async variant, filled the same lazy way as the trackCustomEvent
		/// one.
		/// </summary>
		static Delegate? cb_trackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build as the trackCustomEvent handler, but with a void delegate type because
		/// trackCustomEventAsync returns nothing.
		/// </summary>
		static Delegate GetTrackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_trackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_trackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TrackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_trackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// Unpacks the arguments exactly like the trackCustomEvent callback but returns nothing to
		/// Java, so no string reference is created.
		/// </summary>
		static void n_TrackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_eventAttributes, IntPtr native_completionListener)
		{
			global::Com.Solretec.Eventservice.IEventServiceApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Eventservice.IEventServiceApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? eventAttributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer)!;
			// Any outcome the implementation reports goes through completionListener, since this
			// callback has no result to hand back.
			__this.TrackCustomEventAsync (eventName, eventAttributes, completionListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the trackCustomEvent ID because the Java name and return type differ, so
		/// they are different methods.
		/// </summary>
		IntPtr id_trackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
		public unsafe void TrackCustomEventAsync (string eventName, global::System.Collections.Generic.IDictionary<string, string>? eventAttributes, global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener)
		{
			// The signature ends in V: the same three parameters as trackCustomEvent, with no
			// return value.
			if (id_trackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_trackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "trackCustomEventAsync", "(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)V");
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_eventAttributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (eventAttributes);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_eventName);
			__args [1] = new JValue (native_eventAttributes);
			// Same null-listener rule as TrackCustomEvent: a null listener reaches Java as a zero
			// handle.
			__args [2] = new JValue (completionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			// CallVoidMethod returns nothing, so this wrapper gets no value back from Java.
			JNIEnv.CallVoidMethod (Handle, id_trackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_, __args);
			// Same cleanup as TrackCustomEvent: both argument references outlive the Java call.
			JNIEnv.DeleteLocalRef (native_eventName);
			JNIEnv.DeleteLocalRef (native_eventAttributes);
		}

		/// <summary>
		/// Delegate cache for the internal variant, null until its handler getter first runs.
		/// </summary>
		static Delegate? cb_trackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Built on first request like the other handlers, with a delegate type that returns a
		/// reference because trackInternalCustomEvent returns a String.
		/// </summary>
		static Delegate GetTrackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_trackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_trackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_TrackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_trackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// Same unpacking as the trackCustomEvent callback; only the managed method it invokes
		/// differs.
		/// </summary>
		static IntPtr n_TrackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_eventAttributes, IntPtr native_completionListener)
		{
			global::Com.Solretec.Eventservice.IEventServiceApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Eventservice.IEventServiceApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? eventAttributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer)!;
			string? __ret = __this.TrackInternalCustomEvent (eventName, eventAttributes, completionListener);
			// As in the trackCustomEvent callback, the string goes back to Java as a new local
			// reference.
			return JNIEnv.NewString (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// Its own cache, since the Java name differs even though the parameter and return types
		/// match trackCustomEvent.
		/// </summary>
		IntPtr id_trackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
		public unsafe string? TrackInternalCustomEvent (string eventName, global::System.Collections.Generic.IDictionary<string, string>? eventAttributes, global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener)
		{
			// Parameter and return types match trackCustomEvent, so only the Java method name
			// separates the two IDs.
			if (id_trackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_trackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "trackInternalCustomEvent", "(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)Ljava/lang/String;");
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_eventAttributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (eventAttributes);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_eventName);
			__args [1] = new JValue (native_eventAttributes);
			// A null listener again reaches Java as a zero handle.
			__args [2] = new JValue (completionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			// As in TrackCustomEvent, the returned local reference is freed once its text is
			// copied.
			string? __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_trackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_, __args), JniHandleOwnership.TransferLocalRef)!;
			// Deleted after the call, while Java no longer reads the arguments.
			JNIEnv.DeleteLocalRef (native_eventName);
			JNIEnv.DeleteLocalRef (native_eventAttributes);
			return __ret;
		}

		/// <summary>
		/// Delegate cache for the internal async variant.
		/// </summary>
		static Delegate? cb_trackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy build, with a void delegate type because trackInternalCustomEventAsync returns
		/// nothing.
		/// </summary>
		static Delegate GetTrackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_trackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_trackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TrackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_trackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// Same unpacking as the other callbacks, without a result for Java.
		/// </summary>
		static void n_TrackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_eventName, IntPtr native_eventAttributes, IntPtr native_completionListener)
		{
			global::Com.Solretec.Eventservice.IEventServiceApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Eventservice.IEventServiceApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string eventName = JNIEnv.GetString (native_eventName, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IDictionary<string, string>? eventAttributes = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_eventAttributes, JniHandleOwnership.DoNotTransfer);
			global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed implementation; nothing is returned across JNI.
			__this.TrackInternalCustomEventAsync (eventName, eventAttributes, completionListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Last per-instance method ID cache, zero until first use.
		/// </summary>
		IntPtr id_trackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_;
		public unsafe void TrackInternalCustomEventAsync (string eventName, global::System.Collections.Generic.IDictionary<string, string>? eventAttributes, global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener)
		{
			// The signature ends in V: the same three parameters as the other three methods, with
			// no return value.
			if (id_trackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_trackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "trackInternalCustomEventAsync", "(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)V");
			IntPtr native_eventName = JNIEnv.NewString (eventName);
			IntPtr native_eventAttributes = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (eventAttributes);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_eventName);
			__args [1] = new JValue (native_eventAttributes);
			__args [2] = new JValue (completionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			// Any result comes only through completionListener; the call itself returns nothing
			// here.
			JNIEnv.CallVoidMethod (Handle, id_trackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_eventName);
			// The map reference is deleted last, matching the other three outbound methods.
			JNIEnv.DeleteLocalRef (native_eventAttributes);
		}

	}
}
