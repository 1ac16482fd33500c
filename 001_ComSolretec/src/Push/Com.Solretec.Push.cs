/*
 * Exposes a Java push-token class to C# and lets C# subclasses override its methods. Each public
 * member packs its arguments into JNI values and calls the matching Java method through the shared
 * static _members table. Strings become local references that are freed afterwards, and listeners
 * or handlers become their Java handles, or a Java null when they are null. In the other
 * direction, Java calls into an overridden method through a handler factory, which lazily creates
 * and caches a delegate to a static n_ callback. That callback finds the managed peer and calls
 * the virtual C# member, so the override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Push {

	/// <summary>
	/// <para>Operations of Push API groupped under the same interface.</para>
	/// </summary>
	/// <java-name>
	/// com/solretec/push/Push
	/// </java-name>
	[global::Android.Runtime.Register ("com/solretec/push/Push", DoNotGenerateAcw=true)]
	public class Push : global::Java.Lang.Object, global::Com.Solretec.Push.IPushApi {
		/// <summary>
		/// Starts out null and is filled on the first handler request, after which the same
		/// delegate is returned every time.
		/// </summary>
		static Delegate? cb_getPushToken;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the PushToken getter, so the runtime calls it when it
		/// binds the Java getPushToken method to managed code for a subclass that overrides the
		/// property.
		/// </summary>
		static Delegate GetGetPushTokenHandler ()
		{
			if (cb_getPushToken is null)
				cb_getPushToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPushToken);
			return cb_getPushToken;
		}

		/// <summary>
		/// Runs when Java calls getPushToken on an object whose class overrides the getter: it
		/// finds the managed peer, reads PushToken through the virtual getter and returns the
		/// result as a new Java string reference.
		/// </summary>
		static IntPtr n_GetPushToken (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the JNI caller still owns native__this, and the !
			// asserts that a peer exists for it.
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Push.Push> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.PushToken);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the one-argument setPushToken callback, created on first request
		/// like the getter's.
		/// </summary>
		static Delegate? cb_setPushToken_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPushToken_Ljava_lang_String_Handler ()
		{
			if (cb_setPushToken_Ljava_lang_String_ is null)
				cb_setPushToken_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPushToken_Ljava_lang_String_);
			return cb_setPushToken_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the incoming Java string into a managed string and assigns it through the
		/// property, so a setter override in a subclass is reached.
		/// </summary>
		static void n_SetPushToken_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Push.Push> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string reference also stays owned by the caller, so it is read but not released
			// here.
			var value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
			__this.PushToken = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors forward to Java, and both are virtual, so a subclass can replace either
		/// one. Java-side calls to the overridden methods come back through the n_ callbacks above.
		/// </summary>
		public virtual unsafe string PushToken {
			/// <summary>
			/// <para>Getter for receiving current push token. </para>
			/// </summary>
			/// <returns>
			/// <para>The current push token. </para>
			/// </returns>
			/// <java-name>
			/// getPushToken
			/// </java-name>
			[global::Android.Runtime.Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler")]
			get {
				// The key is the Java method name joined with its JNI signature, and _members uses
				// it to look up the method ID and cache it.
				const string __id = "getPushToken.()Ljava/lang/String;";
				// A virtual invoke, so a Java subclass's getPushToken is the one that runs. There
				// are no arguments, so the argument pointer is null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef means the returned local reference is released once it has been
				// copied into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			/// <summary>
			/// <para>Setter for push token. </para>
			/// </summary>
			/// <java-name>
			/// setPushToken
			/// </java-name>
			[global::Android.Runtime.Register ("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler")]
			set {
				const string __id = "setPushToken.(Ljava/lang/String;)V";
				// This local reference is owned by the setter and must be deleted once the call is
				// done.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// One stack slot holds the single Java argument. stackalloc is why the
					// accessor is declared unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Placed in finally so that the local reference is released even if the Java
					// call throws. Leaked local references fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the no-argument clearPushToken callback.
		/// </summary>
		static Delegate? cb_clearPushToken;
#pragma warning disable 0169
		static Delegate GetClearPushTokenHandler ()
		{
			if (cb_clearPushToken is null)
				cb_clearPushToken = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearPushToken);
			return cb_clearPushToken;
		}

		/// <summary>
		/// Java entry point that sends a clearPushToken() call to the no-argument managed overload,
		/// which may be overridden.
		/// </summary>
		static void n_ClearPushToken (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Push.Push> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearPushToken ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Clearing push token.</para>
		/// </summary>
		/// <java-name>
		/// clearPushToken
		/// </java-name>
		[global::Android.Runtime.Register ("clearPushToken", "()V", "GetClearPushTokenHandler")]
		public virtual unsafe void ClearPushToken ()
		{
			// The Java method takes no parameters, so a null argument pointer is passed.
			const string __id = "clearPushToken.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the clearPushToken overload that takes a listener. It is separate
		/// from the no-argument one because the JNI signature differs.
		/// </summary>
		static Delegate? cb_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetClearPushToken_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_ is null)
				cb_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClearPushToken_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_clearPushToken_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// The listener lookup has no ! assertion, so a null Java reference reaches the managed
		/// overload as null.
		/// </summary>
		static void n_ClearPushToken_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_completionListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Push.Push> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer);
			__this.ClearPushToken (completionListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Clearing push token with a CompletionListener. </para>
		/// </summary>
		/// <java-name>
		/// clearPushToken
		/// </java-name>
		[global::Android.Runtime.Register ("clearPushToken", "(Lcom/solretec/core/api/result/CompletionListener;)V", "GetClearPushToken_Lcom_solretec_core_api_result_CompletionListener_Handler")]
		public virtual unsafe void ClearPushToken (global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			// This signature tells this overload apart from the no-argument clearPushToken.
			const string __id = "clearPushToken.(Lcom/solretec/core/api/result/CompletionListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as IntPtr.Zero, which is a Java null. Any other listener
				// is cast to Java.Lang.Object for its handle, so a listener that is not a
				// Java.Lang.Object throws an InvalidCastException.
				__args [0] = new JniArgumentValue ((completionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so its handle
				// stays valid for the whole call.
				GC.KeepAlive (completionListener);
			}
		}

		/// <summary>
		/// Cached delegate for the setNotificationEventHandler callback.
		/// </summary>
		static Delegate? cb_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
#pragma warning disable 0169
		static Delegate GetSetNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler ()
		{
			if (cb_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ is null)
				cb_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_);
			return cb_setNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
		}

		/// <summary>
		/// Resolves the peer and the handler, which may be null, and passes them to the virtual
		/// SetNotificationEventHandler.
		/// </summary>
		static void n_SetNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notificationEventHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Push.Push> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var notificationEventHandler = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Event.IEventHandler> (native_notificationEventHandler, JniHandleOwnership.DoNotTransfer);
			__this.SetNotificationEventHandler (notificationEventHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the notification handler callback.</para>
		/// </summary>
		/// <java-name>
		/// setNotificationEventHandler
		/// </java-name>
		[global::Android.Runtime.Register ("setNotificationEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "GetSetNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler")]
		public virtual unsafe void SetNotificationEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler? notificationEventHandler)
		{
			// The Java parameter type is the event-handler interface, and this key must match the
			// Register attribute above.
			const string __id = "setNotificationEventHandler.(Lcom/solretec/mobileengage/api/event/EventHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same conversion rule as for listeners: null becomes a Java null, and anything
				// else must be a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((notificationEventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notificationEventHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the handler alive until after the invoke returns.
				GC.KeepAlive (notificationEventHandler);
			}
		}

		/// <summary>
		/// Cached delegate for the setNotificationInformationListener callback.
		/// </summary>
		static Delegate? cb_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
#pragma warning disable 0169
		static Delegate GetSetNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_Handler ()
		{
			if (cb_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ is null)
				cb_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_);
			return cb_setNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
		}

		/// <summary>
		/// Java entry point that passes a nullable notification information listener to the virtual
		/// managed setter.
		/// </summary>
		static void n_SetNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notificationInformationListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Push.Push> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var notificationInformationListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener> (native_notificationInformationListener, JniHandleOwnership.DoNotTransfer);
			__this.SetNotificationInformationListener (notificationInformationListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the notification information listener callback.</para>
		/// </summary>
		/// <java-name>
		/// setNotificationInformationListener
		/// </java-name>
		[global::Android.Runtime.Register ("setNotificationInformationListener", "(Lcom/solretec/mobileengage/api/push/NotificationInformationListener;)V", "GetSetNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_Handler")]
		public virtual unsafe void SetNotificationInformationListener (global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener? notificationInformationListener)
		{
			// This key must match the JNI signature in the Register attribute, or the method
			// lookup fails.
			const string __id = "setNotificationInformationListener.(Lcom/solretec/mobileengage/api/push/NotificationInformationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null.
				__args [0] = new JniArgumentValue ((notificationInformationListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) notificationInformationListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive for the duration of the Java call.
				GC.KeepAlive (notificationInformationListener);
			}
		}

		/// <summary>
		/// The delegate type takes two object references and returns void, to match the
		/// two-parameter setPushToken.
		/// </summary>
		static Delegate? cb_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetSetPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ is null)
				cb_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_setPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// Java entry point for the two-argument setPushToken: the token string is asserted
		/// non-null, while the listener may be null.
		/// </summary>
		static void n_SetPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_pushToken, IntPtr native_completionListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Push.Push> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var pushToken = JNIEnv.GetString (native_pushToken, JniHandleOwnership.DoNotTransfer)!;
			var completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer);
			__this.SetPushToken (pushToken, completionListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Setter for push token with a CompletionListener. </para>
		/// </summary>
		/// <java-name>
		/// setPushToken
		/// </java-name>
		[global::Android.Runtime.Register ("setPushToken", "(Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "GetSetPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler")]
		public virtual unsafe void SetPushToken (string pushToken, global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			// This overload shares the name setPushToken with the property setter, and only the
			// signature tells them apart.
			const string __id = "setPushToken.(Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V";
			// The token is converted before the try block, so the finally only runs once there is
			// a local reference to delete.
			IntPtr native_pushToken = JNIEnv.NewString (pushToken);
			try {
				// The two slots follow the Java parameter order: the token first, then the
				// listener.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pushToken);
				__args [1] = new JniArgumentValue ((completionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both cleanup steps are in finally: the token's local reference is deleted and
				// the listener is kept alive past the call.
				JNIEnv.DeleteLocalRef (native_pushToken);
				GC.KeepAlive (completionListener);
			}
		}

		/// <summary>
		/// Cached delegate for the setSilentMessageEventHandler callback.
		/// </summary>
		static Delegate? cb_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
#pragma warning disable 0169
		static Delegate GetSetSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler ()
		{
			if (cb_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ is null)
				cb_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_);
			return cb_setSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_;
		}

		/// <summary>
		/// Passes a nullable silent-message handler from Java to the virtual managed setter.
		/// </summary>
		static void n_SetSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_silentMessageEventHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Push.Push> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var silentMessageEventHandler = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Event.IEventHandler> (native_silentMessageEventHandler, JniHandleOwnership.DoNotTransfer);
			__this.SetSilentMessageEventHandler (silentMessageEventHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the silent message handler callback.</para>
		/// </summary>
		/// <java-name>
		/// setSilentMessageEventHandler
		/// </java-name>
		[global::Android.Runtime.Register ("setSilentMessageEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "GetSetSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler")]
		public virtual unsafe void SetSilentMessageEventHandler (global::Com.Solretec.Mobileengage.Api.Event.IEventHandler? silentMessageEventHandler)
		{
			// This method is distinct from setNotificationEventHandler even though it takes the
			// same handler type.
			const string __id = "setSilentMessageEventHandler.(Lcom/solretec/mobileengage/api/event/EventHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null handler is sent as a Java null. Any other handler must be a
				// Java.Lang.Object to supply a handle.
				__args [0] = new JniArgumentValue ((silentMessageEventHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) silentMessageEventHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the handler reachable until Java has received it.
				GC.KeepAlive (silentMessageEventHandler);
			}
		}

		/// <summary>
		/// Cached delegate for the setSilentNotificationInformationListener callback.
		/// </summary>
		static Delegate? cb_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
#pragma warning disable 0169
		static Delegate GetSetSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_Handler ()
		{
			if (cb_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ is null)
				cb_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_);
			return cb_setSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_;
		}

		/// <summary>
		/// Java entry point that passes a nullable listener to the virtual managed
		/// SetSilentNotificationInformationListener.
		/// </summary>
		static void n_SetSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_silentNotificationInformationListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Push.Push> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var silentNotificationInformationListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener> (native_silentNotificationInformationListener, JniHandleOwnership.DoNotTransfer);
			__this.SetSilentNotificationInformationListener (silentNotificationInformationListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the silent notification information listener callback.</para>
		/// </summary>
		/// <java-name>
		/// setSilentNotificationInformationListener
		/// </java-name>
		[global::Android.Runtime.Register ("setSilentNotificationInformationListener", "(Lcom/solretec/mobileengage/api/push/NotificationInformationListener;)V", "GetSetSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_Handler")]
		public virtual unsafe void SetSilentNotificationInformationListener (global::Com.Solretec.Mobileengage.Api.Push.INotificationInformationListener? silentNotificationInformationListener)
		{
			// Same parameter type as setNotificationInformationListener, but a different Java
			// method.
			const string __id = "setSilentNotificationInformationListener.(Lcom/solretec/mobileengage/api/push/NotificationInformationListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a Java null.
				__args [0] = new JniArgumentValue ((silentNotificationInformationListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) silentNotificationInformationListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener alive until the Java call returns.
				GC.KeepAlive (silentNotificationInformationListener);
			}
		}

		/// <summary>
		/// The Java class reference held by _members, exposed to other code in the same assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
			// The managed type recorded in _members, which is Push itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer decides whether this wrapper takes
		/// ownership of javaReference.
		/// </summary>
		protected Push (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single static table that every member call, callback and threshold property relies
		/// on. It holds the Java class name with the managed type and caches method IDs by their
		/// keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/push/Push", typeof (Push));

		/// <summary>
		/// Passes a zero handle to the base, so no Java object is attached until the body runs.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Push () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java created the object first and this constructor is
			// building its managed peer. Returning here avoids creating a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed so that, for a subclass, the Java class matching that
			// subclass is the one instantiated.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The new reference is attached to this peer before FinishCreateInstance runs the Java
			// constructor, so the Java object already maps to this wrapper during that call.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// loggingInstance is passed to the Java (Z)V constructor as a Java boolean. Its effect is
		/// decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe Push (bool loggingInstance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as in the parameterless
			// constructor.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// One slot carries the boolean argument, and the same argument block is given to both
			// creation steps.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (loggingInstance);
			var __id = _members.InstanceMethods.StartCreateInstance ("(Z)V", ((object) this).GetType (), __args);
			// Takes ownership of the new local reference between the allocate step and the
			// constructor step, in the same order as the parameterless constructor.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

	}
}
