/*
 * Lets managed code use a Java object that implements com/solretec/config/ConfigApi, and lets Java
 * call a managed implementation of the same interface. Calls from managed code go through
 * properties and methods. Each looks up its JNI method ID once per instance against class_ref, the
 * object's concrete class, then invokes it on Handle and converts the result. Calls from Java
 * arrive at the static n_ methods, reached through the cached cb_ delegates, which find the
 * managed IConfigApi peer and forward to it. class_ref is created in the constructor and released
 * in Dispose, so calls belong between the two.
 */
using System;
using Android.Runtime;
using Com.Solretec.Core.Api.Notification;
using Com.Solretec.Core.Api.Result;
using Java.Interop;

namespace Com.Solretec.Config {

	/// <summary>
	/// DoNotGenerateAcw=true keeps the Android build from emitting a Java callable wrapper for this
	/// class, since the Java interface already exists and this type only wraps instances of it.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/config/ConfigApi", DoNotGenerateAcw=true)]
	internal class IConfigApiInvoker : global::Java.Lang.Object, global::Com.Solretec.Config.IConfigApi {
		/// <summary>
		/// Shared by all instances and keyed by the Java interface name; java_class_ref below is
		/// that interface's class and is read only by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/config/ConfigApi", typeof (IConfigApiInvoker));

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Points at the wrapped object's concrete runtime class, not at the interface class held
		/// in _members.
		/// </summary>
		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// A global reference, so it stays valid across JNI frames and threads until Dispose
		/// deletes it; every method ID below is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static because it runs in the base-constructor argument list, before the instance
		/// exists. A handle whose Java object is not a ConfigApi throws InvalidCastException naming
		/// the object's real class, so such a handle never reaches the base constructor.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solretec.config.ConfigApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before the base releases the object handle; zeroing
		/// the field makes a second Dispose skip the delete instead of freeing the same reference
		/// twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is valid only in the current JNI frame. It
		/// is promoted to a global one, and the local copy is freed at once so it does not hold a
		/// slot in the local reference table.
		/// </summary>
		public IConfigApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Created on the first request and kept, so later requests get the same delegate wrapping
		/// n_GetContactFieldId; each cb_ field below follows this pattern for its own n_ method.
		/// </summary>
		static Delegate? cb_getContactFieldId;
#pragma warning disable 0169
		static Delegate GetGetContactFieldIdHandler ()
		{
			if (cb_getContactFieldId == null)
				cb_getContactFieldId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContactFieldId);
			return cb_getContactFieldId;
		}

		/// <summary>
		/// Java-to-managed entry: DoNotTransfer because the caller still owns native__this; the
		/// Integer result goes back as a local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetContactFieldId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ContactFieldId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first read, then cached for the life of this instance, like every id_
		/// field below.
		/// </summary>
		IntPtr id_getContactFieldId;
		/// <summary>
		/// The signature returns a boxed java.lang.Integer rather than int, so the result can be
		/// null; TransferLocalRef hands the returned local reference to the wrapper that GetObject
		/// produces.
		/// </summary>
		public unsafe global::Java.Lang.Integer? ContactFieldId {
			get {
				if (id_getContactFieldId == IntPtr.Zero)
					id_getContactFieldId = JNIEnv.GetMethodID (class_ref, "getContactFieldId", "()Ljava/lang/Integer;");
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getContactFieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getHardwareId;
#pragma warning disable 0169
		static Delegate GetGetHardwareIdHandler ()
		{
			if (cb_getHardwareId == null)
				cb_getHardwareId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHardwareId);
			return cb_getHardwareId;
		}

		/// <summary>
		/// NewString copies the managed string into a new Java string returned to the caller as a
		/// local reference; the other string getters go back to Java the same way.
		/// </summary>
		static IntPtr n_GetHardwareId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.HardwareId);
		}
#pragma warning restore 0169

		IntPtr id_getHardwareId;
		/// <summary>
		/// GetString converts the returned Java string and, with TransferLocalRef, takes over its
		/// local reference; a null Java string comes back as null.
		/// </summary>
		public unsafe string? HardwareId {
			get {
				if (id_getHardwareId == IntPtr.Zero)
					id_getHardwareId = JNIEnv.GetMethodID (class_ref, "getHardwareId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getHardwareId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getLanguageCode;
#pragma warning disable 0169
		static Delegate GetGetLanguageCodeHandler ()
		{
			if (cb_getLanguageCode == null)
				cb_getLanguageCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLanguageCode);
			return cb_getLanguageCode;
		}

		static IntPtr n_GetLanguageCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LanguageCode);
		}
#pragma warning restore 0169

		IntPtr id_getLanguageCode;
		public unsafe string? LanguageCode {
			get {
				if (id_getLanguageCode == IntPtr.Zero)
					id_getLanguageCode = JNIEnv.GetMethodID (class_ref, "getLanguageCode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getLanguageCode), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMerchantId;
#pragma warning disable 0169
		static Delegate GetGetMerchantIdHandler ()
		{
			if (cb_getMerchantId == null)
				cb_getMerchantId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMerchantId);
			return cb_getMerchantId;
		}

		static IntPtr n_GetMerchantId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MerchantId);
		}
#pragma warning restore 0169

		IntPtr id_getMerchantId;
		public unsafe string? MerchantId {
			get {
				if (id_getMerchantId == IntPtr.Zero)
					id_getMerchantId = JNIEnv.GetMethodID (class_ref, "getMerchantId", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getMerchantId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getApplicationCode;
#pragma warning disable 0169
		static Delegate GetGetApplicationCodeHandler ()
		{
			if (cb_getApplicationCode == null)
				cb_getApplicationCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetApplicationCode);
			return cb_getApplicationCode;
		}

		static IntPtr n_GetApplicationCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ApplicationCode);
		}
#pragma warning restore 0169

		IntPtr id_getApplicationCode;
		/// <summary>
		/// The ! only removes the nullability warning; a null returned from Java still reaches the
		/// caller as null, and the same holds for SdkVersion.
		/// </summary>
		public unsafe string ApplicationCode {
			get {
				if (id_getApplicationCode == IntPtr.Zero)
					id_getApplicationCode = JNIEnv.GetMethodID (class_ref, "getApplicationCode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getApplicationCode), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getSdkVersion;
#pragma warning disable 0169
		static Delegate GetGetSdkVersionHandler ()
		{
			if (cb_getSdkVersion == null)
				cb_getSdkVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSdkVersion);
			return cb_getSdkVersion;
		}

		static IntPtr n_GetSdkVersion (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.SdkVersion);
		}
#pragma warning restore 0169

		IntPtr id_getSdkVersion;
		public unsafe string SdkVersion {
			get {
				if (id_getSdkVersion == IntPtr.Zero)
					id_getSdkVersion = JNIEnv.GetMethodID (class_ref, "getSdkVersion", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getSdkVersion), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getNotificationSettings;
#pragma warning disable 0169
		static Delegate GetGetNotificationSettingsHandler ()
		{
			if (cb_getNotificationSettings == null)
				cb_getNotificationSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotificationSettings);
			return cb_getNotificationSettings;
		}

		/// <summary>
		/// Turns whatever managed object implements INotificationSettings back into a Java handle
		/// for the caller.
		/// </summary>
		static IntPtr n_GetNotificationSettings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.NotificationSettings);
		}
#pragma warning restore 0169

		IntPtr id_getNotificationSettings;
		public unsafe INotificationSettings? NotificationSettings {
			get {
				if (id_getNotificationSettings == IntPtr.Zero)
					id_getNotificationSettings = JNIEnv.GetMethodID (class_ref, "getNotificationSettings", "()Lcom/solretec/core/api/notification/NotificationSettings;");
				// GetObject finds or creates the managed INotificationSettings wrapper for the
				// returned Java object and owns its local reference.
				return global::Java.Lang.Object.GetObject<INotificationSettings> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getNotificationSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_isAutomaticPushSendingEnabled;
#pragma warning disable 0169
		static Delegate GetIsAutomaticPushSendingEnabledHandler ()
		{
			if (cb_isAutomaticPushSendingEnabled == null)
				cb_isAutomaticPushSendingEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAutomaticPushSendingEnabled);
			return cb_isAutomaticPushSendingEnabled;
		}

		/// <summary>
		/// The boolean crosses JNI as a primitive, so there is no handle to convert or release.
		/// </summary>
		static bool n_IsAutomaticPushSendingEnabled (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsAutomaticPushSendingEnabled;
		}
#pragma warning restore 0169

		IntPtr id_isAutomaticPushSendingEnabled;
		/// <summary>
		/// Signature ()Z is a primitive boolean, so unlike the object getters this can never yield
		/// null.
		/// </summary>
		public unsafe bool IsAutomaticPushSendingEnabled {
			get {
				if (id_isAutomaticPushSendingEnabled == IntPtr.Zero)
					id_isAutomaticPushSendingEnabled = JNIEnv.GetMethodID (class_ref, "isAutomaticPushSendingEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isAutomaticPushSendingEnabled);
			}
		}

		static Delegate? cb_changeApplicationCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetChangeApplicationCode_Ljava_lang_String_Handler ()
		{
			if (cb_changeApplicationCode_Ljava_lang_String_ == null)
				cb_changeApplicationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ChangeApplicationCode_Ljava_lang_String_);
			return cb_changeApplicationCode_Ljava_lang_String_;
		}

		/// <summary>
		/// The string argument is read with DoNotTransfer because Java still owns it; a null Java
		/// string is forwarded as null despite the !.
		/// </summary>
		static void n_ChangeApplicationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationCode)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var applicationCode = JNIEnv.GetString (native_applicationCode, JniHandleOwnership.DoNotTransfer);
			__this.ChangeApplicationCode (applicationCode!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Kept apart from the two-argument overload's ID because the two Java methods share a name
		/// but differ in signature.
		/// </summary>
		IntPtr id_changeApplicationCode_Ljava_lang_String_;
		public unsafe void ChangeApplicationCode (string applicationCode)
		{
			if (id_changeApplicationCode_Ljava_lang_String_ == IntPtr.Zero)
				id_changeApplicationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "changeApplicationCode", "(Ljava/lang/String;)V");
			IntPtr native_applicationCode = JNIEnv.NewString (applicationCode);
			// The one-slot argument array lives on the stack, which is why the method is unsafe;
			// it stays valid through the call because the call finishes before the method returns.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_applicationCode);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_changeApplicationCode_Ljava_lang_String_, __args);
			// Frees the string reference once Java has returned, so repeated calls from a
			// long-lived managed thread do not pile up local references.
			JNIEnv.DeleteLocalRef (native_applicationCode);
		}

		static Delegate? cb_changeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetChangeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_changeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_changeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ChangeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_changeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// Both object handles are borrowed from the Java caller; the listener is wrapped as a
		/// managed ICompletionListener, and a null Java listener arrives as null despite the !.
		/// </summary>
		static void n_ChangeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_applicationCode, IntPtr native_completionListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var applicationCode = JNIEnv.GetString (native_applicationCode, JniHandleOwnership.DoNotTransfer);
			var completionListener = global::Java.Lang.Object.GetObject<ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer);
			__this.ChangeApplicationCode (applicationCode!, completionListener!);
		}
#pragma warning restore 0169

		IntPtr id_changeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		public unsafe void ChangeApplicationCode (string applicationCode, ICompletionListener completionListener)
		{
			if (id_changeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_changeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "changeApplicationCode", "(Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V");
			IntPtr native_applicationCode = JNIEnv.NewString (applicationCode);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_applicationCode);
			// A null listener is sent as Java null; otherwise its existing handle is passed, and
			// since this method did not create it, only the string reference is deleted
			// afterwards.
			__args [1] = new JValue ((completionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_changeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_applicationCode);
		}

		static Delegate? cb_changeMerchantId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetChangeMerchantId_Ljava_lang_String_Handler ()
		{
			if (cb_changeMerchantId_Ljava_lang_String_ == null)
				cb_changeMerchantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ChangeMerchantId_Ljava_lang_String_);
			return cb_changeMerchantId_Ljava_lang_String_;
		}

		static void n_ChangeMerchantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_merchantId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Config.IConfigApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var merchantId = JNIEnv.GetString (native_merchantId, JniHandleOwnership.DoNotTransfer);
			__this.ChangeMerchantId (merchantId!);
		}
#pragma warning restore 0169

		IntPtr id_changeMerchantId_Ljava_lang_String_;
		public unsafe void ChangeMerchantId (string merchantId)
		{
			if (id_changeMerchantId_Ljava_lang_String_ == IntPtr.Zero)
				id_changeMerchantId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "changeMerchantId", "(Ljava/lang/String;)V");
			// Same create, call, delete order as ChangeApplicationCode: the string's local
			// reference is freed only after CallVoidMethod returns.
			IntPtr native_merchantId = JNIEnv.NewString (merchantId);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_merchantId);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_changeMerchantId_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_merchantId);
		}
	}
}
