/*
 * Lets managed code work with the Java interface com.solretec.mobileengage.MobileEngageApi.
 * MobileEngageApiDefaultImpls binds the nested Java class MobileEngageApi$DefaultImpls as a peer
 * and adds no members beyond that binding. IMobileEngageApiInvoker wraps a Java object that
 * implements the interface. Its constructor checks the object's type and keeps a global reference
 * to the object's runtime class. Each managed method looks up a JNI method ID on that class on its
 * first call, packs its arguments into a JValue array and calls the Java method. The static n_
 * methods handle calls in the other direction, from Java to a managed IMobileEngageApi object,
 * through delegates that are created on first request and then cached.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage {

	/// <summary>
	/// Peer for MobileEngageApi$DefaultImpls. It has no public constructor, so instances only come
	/// from wrapping an existing Java reference through the internal constructor.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/mobileengage/MobileEngageApi$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed class MobileEngageApiDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the DefaultImpls class, resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal MobileEngageApiDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Ties the JNI class name to this managed type, and every class-handle property above
		/// reads through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/MobileEngageApi$DefaultImpls", typeof (MobileEngageApiDefaultImpls));
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.mobileengage']/interface[@name='MobileEngageApi']"
	[global::Android.Runtime.Register ("com/solretec/mobileengage/MobileEngageApi", DoNotGenerateAcw=true)]
	internal class IMobileEngageApiInvoker : global::Java.Lang.Object, global::Com.Solretec.Mobileengage.IMobileEngageApi {

		/// <summary>
		/// Global reference to the wrapped object's runtime class, which may be a subclass of the
		/// interface. Method IDs are looked up on this class. This instance owns the reference and
		/// releases it in Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Class handle of the interface itself. Within this class only Validate reads it, to run
		/// the instance check.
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
		/// Returns the runtime class held per instance, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Turns a raw Java handle into a managed IMobileEngageApi. The transfer argument decides
		/// whether the caller's reference is taken over or left alone. The new modifier hides the
		/// inherited GetObject.
		/// </summary>
		public static new global::Com.Solretec.Mobileengage.IMobileEngageApi? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.IMobileEngageApi> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor runs. An object that does not implement
			// com.solretec.mobileengage.MobileEngageApi fails here with InvalidCastException
			// instead of at the first call.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solretec.mobileengage.MobileEngageApi"));
			return handle;
		}

		/// <summary>
		/// The global class reference is deleted before the base dispose runs. Zeroing it
		/// afterwards means a second Dispose call does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs inside the base-constructor argument, so a handle of the wrong type throws
		/// before the peer is set up.
		/// </summary>
		public IMobileEngageApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is only valid in the current JNI
			// frame. It is promoted to a global reference so later calls can use it, and the local
			// one is then freed so the local reference table does not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed clearContact path. The handler getter below creates it
		/// once on first request and reuses it afterwards.
		/// </summary>
		static Delegate? cb_clearContact_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetClearContact_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_clearContact_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_clearContact_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ClearContact_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_clearContact_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// Finds the managed object behind native__this and the listener without taking ownership
		/// of either JNI reference, then runs the managed ClearContact.
		/// </summary>
		static void n_ClearContact_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_completionListener)
		{
			global::Com.Solretec.Mobileengage.IMobileEngageApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.IMobileEngageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearContact (completionListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance on the first call. It stays usable because class_ref keeps
		/// the class loaded.
		/// </summary>
		IntPtr id_clearContact_Lcom_solretec_core_api_result_CompletionListener_;
		public unsafe void ClearContact (global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			if (id_clearContact_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_clearContact_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "clearContact", "(Lcom/solretec/core/api/result/CompletionListener;)V");
			JValue* __args = stackalloc JValue [1];
			// A null listener is sent to Java as a null reference, IntPtr.Zero. Otherwise the
			// listener's own Java handle is passed.
			__args [0] = new JValue (completionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_clearContact_Lcom_solretec_core_api_result_CompletionListener_, __args);
		}

		static Delegate? cb_setAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetSetAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_setAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_setAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILL_V) n_SetAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_setAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// contactFieldId arrives as a raw int. The token arrives as a JNI string and is copied
		/// into a managed string, with a null handle giving null.
		/// </summary>
		static void n_SetAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, int contactFieldId, IntPtr native_openIdToken, IntPtr native_completionListener)
		{
			global::Com.Solretec.Mobileengage.IMobileEngageApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.IMobileEngageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? openIdToken = JNIEnv.GetString (native_openIdToken, JniHandleOwnership.DoNotTransfer);
			global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetAuthenticatedContact (contactFieldId, openIdToken, completionListener);
		}
#pragma warning restore 0169

		IntPtr id_setAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		public unsafe void SetAuthenticatedContact (int contactFieldId, string? openIdToken, global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			if (id_setAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_setAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "setAuthenticatedContact", "(ILjava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V");
			// NewString gives a local reference that exists only for this call. It is deleted once
			// CallVoidMethod returns.
			IntPtr native_openIdToken = JNIEnv.NewString (openIdToken);
			JValue* __args = stackalloc JValue [3];
			// The JValue slots follow the "(ILjava/lang/String;...)V" signature in order: int,
			// String, listener.
			__args [0] = new JValue (contactFieldId);
			__args [1] = new JValue (native_openIdToken);
			__args [2] = new JValue (completionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_openIdToken);
		}

		static Delegate? cb_setContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetSetContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_setContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_setContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SetContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_setContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// p0 is passed as a boxed Java Integer and not as an int, so it may be null. In contrast,
		/// contactFieldId in SetAuthenticatedContact is a plain int.
		/// </summary>
		static void n_SetContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_contactFieldValue, IntPtr native_completionListener)
		{
			global::Com.Solretec.Mobileengage.IMobileEngageApi __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.IMobileEngageApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Integer? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
			string? contactFieldValue = JNIEnv.GetString (native_contactFieldValue, JniHandleOwnership.DoNotTransfer);
			global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetContact (p0, contactFieldValue, completionListener);
		}
#pragma warning restore 0169

		IntPtr id_setContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		public unsafe void SetContact (global::Java.Lang.Integer? p0, string? contactFieldValue, global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			if (id_setContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_setContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "setContact", "(Ljava/lang/Integer;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V");
			IntPtr native_contactFieldValue = JNIEnv.NewString (contactFieldValue);
			JValue* __args = stackalloc JValue [3];
			// A null p0 becomes a null Java Integer reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (native_contactFieldValue);
			__args [2] = new JValue (completionListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			JNIEnv.CallVoidMethod (Handle, id_setContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_, __args);
			// Frees the local string reference created at the start of the call.
			JNIEnv.DeleteLocalRef (native_contactFieldValue);
		}

		/// <summary>
		/// Binds the interface's JNI name. java_class_ref and JniPeerMembers both read from this.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/MobileEngageApi", typeof (IMobileEngageApiInvoker));
	}
}
