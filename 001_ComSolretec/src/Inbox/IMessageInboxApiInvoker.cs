/*
 * Wraps a Java object that implements the inbox interface so managed code can call it through
 * IMessageInboxApi, and lets Java calls on those same methods reach a managed implementation. For
 * outbound calls, each public method looks up a JNI method ID on the object's concrete Java class
 * and caches it. It then turns string arguments into Java local references, invokes the method and
 * deletes those references. For inbound calls, each static n_ method finds the managed peer from
 * the Java this handle, converts the arguments and forwards them through the interface; its
 * Get...Handler caches the delegate. The constructor must finish first, because it validates the
 * handle and pins the class reference that the lookups and Dispose rely on.
 */
using System;
using Android.Runtime;

namespace Com.Solretec.Inbox
{
	[global::Android.Runtime.Register ("com/solretec/inbox/MessageInboxApi", DoNotGenerateAcw=true)]
	internal class IMessageInboxApiInvoker : global::Java.Lang.Object, IMessageInboxApi {
		/// <summary>
		/// Peer metadata keyed to the Java interface type. Its JniPeerType supplies java_class_ref,
		/// which Validate checks against, and its ManagedPeerType backs ThresholdType.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/inbox/MessageInboxApi", typeof (IMessageInboxApiInvoker));

		/// <summary>
		/// Global reference to the wrapped object's runtime class, not the interface. It is set in
		/// the constructor, used for every GetMethodID lookup and as ThresholdClass, and released
		/// and zeroed in Dispose.
		/// </summary>
		global::System.IntPtr class_ref;

		/// <summary>
		/// Handle of the interface class itself, held by _members and not deleted by this class.
		/// </summary>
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
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject so callers get the handle back typed as the interface; transfer
		/// says whether the resulting wrapper takes over the given reference.
		/// </summary>
		public static new IMessageInboxApi? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IMessageInboxApi> (handle, transfer);
		}

		/// <summary>
		/// Runs through the constructor initializer, before the base constructor. A handle whose
		/// object is not an instance of the interface class therefore throws InvalidCastException
		/// before any wrapper state exists, and the message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solretec.inbox.MessageInboxApi"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and zeroes it, so a second Dispose skips the delete;
		/// base.Dispose then disposes the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMessageInboxApiInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields the concrete class of the instance, and later method IDs are
			// looked up on it rather than on the interface class.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			// Promoted to a global reference because a local reference lives only until the
			// current native frame returns, while class_ref must outlive the constructor. The
			// local reference is then deleted to free its slot.
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by all instances: the marshalling delegate for the two-string addTag,
		/// created on first request by the handler below.
		/// </summary>
		static Delegate? cb_addTag_Ljava_lang_String_Ljava_lang_String_;
		/// <summary>
		/// Per-instance cache of the JNI method ID for the two-string addTag; zero means it has not
		/// been looked up yet.
		/// </summary>
		IntPtr id_addTag_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate wrapping n_AddTag on the first call and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetAddTag_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addTag_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addTag_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_AddTag_Ljava_lang_String_Ljava_lang_String_));
			return cb_addTag_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Inbound entry point. The JNI environment and the Java this pointer come first, then one
		/// handle per Java argument. The peer and both strings are read with DoNotTransfer, so the
		/// caller keeps its references, and the call goes through the interface to whichever
		/// managed object backs native__this.
		/// </summary>
		static void n_AddTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<IMessageInboxApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? tag = global::Android.Runtime.JNIEnv.GetString (native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.AddTag (tag!, messageId!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates Java strings from tag and messageId, passes them as the two JValue arguments and
		/// deletes them after CallVoidMethod returns. Without the deletes, repeated calls from one
		/// long-lived native frame would pile up local references.
		/// </summary>
		public unsafe void AddTag (string tag, string messageId)
		{
			// The first call on this instance fetches the ID from class_ref using the two-String,
			// void-return signature; later calls reuse it.
			if (id_addTag_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addTag_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addTag", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			// The argument block lives on the stack for this call only, and its order must match
			// the JNI signature.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (native_messageId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addTag_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_messageId);
		}

		/// <summary>
		/// The same caching pattern for the addTag overload that also takes a completion listener;
		/// its marshal delegate takes three object handles after the environment and this.
		/// </summary>
		static Delegate? cb_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		IntPtr id_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetAddTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_AddTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_));
			return cb_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		}

		static void n_AddTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_messageId, IntPtr native_completionListener)
		{
			var __this = global::Java.Lang.Object.GetObject<IMessageInboxApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? tag = global::Android.Runtime.JNIEnv.GetString (native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Wraps the listener handle without taking ownership; a zero handle yields null, which
			// is passed on as it is.
			global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.AddTag (tag!, messageId!, completionListener);
		}
#pragma warning restore 0169

		public unsafe void AddTag (string tag, string messageId, global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			if (id_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "addTag", "(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (native_messageId);
			// A null listener goes out as a zero handle, which Java sees as null. A non-null one
			// lends its existing handle, so only the two strings are deleted afterwards.
			__args [2] = new JValue ((completionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_messageId);
		}

		/// <summary>
		/// Caches for fetchMessages, which takes one result listener and no strings.
		/// </summary>
		static Delegate? cb_fetchMessages_Lcom_solretec_core_api_result_ResultListener_;
		IntPtr id_fetchMessages_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
		static Delegate GetFetchMessages_Lcom_solretec_core_api_result_ResultListener_Handler ()
		{
			if (cb_fetchMessages_Lcom_solretec_core_api_result_ResultListener_ == null)
				cb_fetchMessages_Lcom_solretec_core_api_result_ResultListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_FetchMessages_Lcom_solretec_core_api_result_ResultListener_));
			return cb_fetchMessages_Lcom_solretec_core_api_result_ResultListener_;
		}

		static void n_FetchMessages_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resultListener)
		{
			var __this = global::Java.Lang.Object.GetObject<IMessageInboxApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Core.Api.Result.IResultListener? resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.FetchMessages (resultListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Creates no local references, so nothing is deleted after the call; a null resultListener
		/// reaches Java as null.
		/// </summary>
		public unsafe void FetchMessages (global::Com.Solretec.Core.Api.Result.IResultListener? resultListener)
		{
			if (id_fetchMessages_Lcom_solretec_core_api_result_ResultListener_ == IntPtr.Zero)
				id_fetchMessages_Lcom_solretec_core_api_result_ResultListener_ = JNIEnv.GetMethodID (class_ref, "fetchMessages", "(Lcom/solretec/core/api/result/ResultListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_fetchMessages_Lcom_solretec_core_api_result_ResultListener_, __args);
		}

		/// <summary>
		/// Caches for the two-string removeTag; its steps mirror the matching addTag overload.
		/// </summary>
		static Delegate? cb_removeTag_Ljava_lang_String_Ljava_lang_String_;
		IntPtr id_removeTag_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_removeTag_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_removeTag_Ljava_lang_String_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_RemoveTag_Ljava_lang_String_Ljava_lang_String_));
			return cb_removeTag_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java removeTag call to the managed implementation once both strings are
		/// converted.
		/// </summary>
		static void n_RemoveTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<IMessageInboxApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? tag = global::Android.Runtime.JNIEnv.GetString (native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RemoveTag (tag!, messageId!);
		}
#pragma warning restore 0169

		/// <summary>
		/// Uses the same parameter signature as addTag, but the ID is cached separately because the
		/// method name differs.
		/// </summary>
		public unsafe void RemoveTag (string tag, string messageId)
		{
			if (id_removeTag_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_removeTag_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeTag", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (native_messageId);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeTag_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_messageId);
		}

		/// <summary>
		/// Caches for the removeTag overload that takes a completion listener.
		/// </summary>
		static Delegate? cb_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		IntPtr id_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLL_V (n_RemoveTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_));
			return cb_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		}

		static void n_RemoveTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_messageId, IntPtr native_completionListener)
		{
			var __this = global::Java.Lang.Object.GetObject<IMessageInboxApi> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? tag = global::Android.Runtime.JNIEnv.GetString (native_tag, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string? messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveTag (tag!, messageId!, completionListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like the three-argument AddTag: the strings are created and deleted here, and the
		/// listener handle is borrowed from its managed wrapper.
		/// </summary>
		public unsafe void RemoveTag (string tag, string messageId, global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			if (id_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "removeTag", "(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V");
			IntPtr native_tag = JNIEnv.NewString (tag);
			IntPtr native_messageId = JNIEnv.NewString (messageId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_tag);
			__args [1] = new JValue (native_messageId);
			__args [2] = new JValue ((completionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_, __args);
			JNIEnv.DeleteLocalRef (native_tag);
			JNIEnv.DeleteLocalRef (native_messageId);
		}

	}
}
