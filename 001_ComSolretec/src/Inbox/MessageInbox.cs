/*
 * Exposes the Java MessageInbox class to managed code. The constructors create the Java object and
 * attach it to this managed instance, and each public method turns its arguments into JNI values
 * and invokes the Java method with the same name. addTag and removeTag each come in two overloads,
 * one taking a completion listener; fetchMessages takes a result listener. For every method, a
 * static n_ handler and a lazily cached delegate carry calls the other way, from Java into managed
 * code. Each Register attribute names the Get...Handler that supplies that delegate. Every JNI
 * lookup goes through the single static _members table, keyed by "name.signature" strings.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Solretec.Core.Api.Result;

namespace Com.Solretec.Inbox {
	/// <summary>
	/// Binds this class to the existing Java class com/solretec/inbox/MessageInbox. DoNotGenerateAcw
	/// means no Java wrapper class is emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/inbox/MessageInbox", DoNotGenerateAcw=true)]
	public class MessageInbox : global::Java.Lang.Object, IMessageInboxApi {

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MessageInbox () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		const string __id = "()V";

			// A nonzero handle means a Java object is already attached to this instance. Creating
			// another one would replace that handle, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Passes the runtime type, not MessageInbox, so a managed subclass can have the Java
			// object created for its own registered class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);

			// TransferLocalRef hands ownership of the new local reference to this instance.
			// FinishCreateInstance then completes construction using the same signature and
			// arguments, so __id and __args must match in both calls.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe MessageInbox (bool loggingInstance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
		const string __id = "(Z)V";

			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Packs the flag as a JNI boolean. The "(Z)V" id selects the Java constructor that
			// takes a single boolean.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (loggingInstance);
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);

			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		static Delegate? cb_addTag_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily creates the delegate named in AddTag's Register attribute and caches it in a
		/// static, so only one is ever built.
		/// </summary>
		static Delegate GetAddTag_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addTag_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_addTag_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_AddTag_Ljava_lang_String_Ljava_lang_String_);
			return cb_addTag_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Runs when Java calls addTag. All handles are borrowed. The Java strings are copied into
		/// managed strings before the virtual AddTag is called, so an override in a managed
		/// subclass receives the call.
		/// </summary>
		static void n_AddTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Inbox.MessageInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
			var messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			__this.AddTag (tag, messageId);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addTag", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddTag_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void AddTag (string tag, string messageId)
		{
			// NewString creates local references that the finally block deletes even if the Java
			// call throws. This stops repeated calls from filling the local reference table.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_messageId);
				// The "name.signature" key selects the overload. When the runtime type is a
				// managed subclass, InvokeVirtualVoidMethod makes a nonvirtual call to the
				// declared method. That way an override that calls base.AddTag reaches Java
				// instead of looping back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addTag.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		static Delegate? cb_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetAddTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ is null)
				cb_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_AddTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_addTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		}

		static void n_AddTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_messageId, IntPtr native_completionListener)
		{
			// Resolves this and the listener from borrowed handles, then dispatches to the
			// three-argument virtual overload.
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Inbox.MessageInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
			var messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			var completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer)!;
			__this.AddTag (tag, messageId, completionListener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("addTag", "(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "GetAddTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler")]
		public virtual unsafe void AddTag (string tag, string messageId, global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_messageId);
				// A null listener is sent as a null Java reference. Otherwise its existing handle
				// is passed without creating a new reference, so the finally block deletes only
				// the two strings.
				__args [2] = new JniArgumentValue ((completionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addTag.(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
				// Keeps the managed listener, and with it the handle just passed, from being
				// collected before the Java call returns.
				global::System.GC.KeepAlive (completionListener);
			}
		}

		static Delegate? cb_fetchMessages_Lcom_solretec_core_api_result_ResultListener_;
#pragma warning disable 0169
		static Delegate GetFetchMessages_Lcom_solretec_core_api_result_ResultListener_Handler ()
		{
			if (cb_fetchMessages_Lcom_solretec_core_api_result_ResultListener_ is null)
				cb_fetchMessages_Lcom_solretec_core_api_result_ResultListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_FetchMessages_Lcom_solretec_core_api_result_ResultListener_);
			return cb_fetchMessages_Lcom_solretec_core_api_result_ResultListener_;
		}

		static void n_FetchMessages_Lcom_solretec_core_api_result_ResultListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_resultListener)
		{
			// The result listener's handle is borrowed, so the handler does not release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Inbox.MessageInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var resultListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (native_resultListener, JniHandleOwnership.DoNotTransfer)!;
			__this.FetchMessages (resultListener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("fetchMessages", "(Lcom/solretec/core/api/result/ResultListener;)V", "GetFetchMessages_Lcom_solretec_core_api_result_ResultListener_Handler")]
		public virtual unsafe void FetchMessages (global::Com.Solretec.Core.Api.Result.IResultListener resultListener)
		{
			// This method creates no local references, so the only cleanup the finally block does
			// is KeepAlive.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((resultListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) resultListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("fetchMessages.(Lcom/solretec/core/api/result/ResultListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (resultListener);
			}
		}

		static Delegate? cb_removeTag_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_removeTag_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_removeTag_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_RemoveTag_Ljava_lang_String_Ljava_lang_String_);
			return cb_removeTag_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_RemoveTag_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_messageId)
		{
			// Mirror of the addTag handler for the two-argument removeTag: it copies both strings
			// from borrowed references, then calls the virtual managed method.
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Inbox.MessageInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
			var messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveTag (tag, messageId);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeTag", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveTag (string tag, string messageId)
		{
			// Same string lifetime rule as AddTag. Both local references are freed in finally,
			// whatever the outcome of the Java call.
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_messageId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeTag.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
			}
		}

		static Delegate? cb_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ is null)
				cb_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_RemoveTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_removeTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// Handles the listener overload of removeTag. Every reference here is borrowed, so nothing
		/// is deleted on return.
		/// </summary>
		static void n_RemoveTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag, IntPtr native_messageId, IntPtr native_completionListener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Inbox.MessageInbox> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var tag = global::Android.Runtime.JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer)!;
			var messageId = global::Android.Runtime.JNIEnv.GetString (native_messageId, JniHandleOwnership.DoNotTransfer)!;
			var completionListener = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveTag (tag, messageId, completionListener);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("removeTag", "(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler")]
		public virtual unsafe void RemoveTag (string tag, string messageId, global::Com.Solretec.Core.Api.Result.ICompletionListener completionListener)
		{
			IntPtr native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			IntPtr native_messageId = global::Android.Runtime.JNIEnv.NewString (messageId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_tag);
				__args [1] = new JniArgumentValue (native_messageId);
				__args [2] = new JniArgumentValue ((completionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
				// Like the other methods, the key has to match the Java method's exact name and
				// JNI signature, or the lookup fails at call time.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("removeTag.(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_messageId);
				global::System.GC.KeepAlive (completionListener);
			}
		}

		/// <summary>
		/// The class name here must match the Register name on the class, because every method key
		/// and the constructor ids are resolved against this Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/inbox/MessageInbox", typeof (MessageInbox));

		/// <summary>
		/// The 'new' modifier hides an inherited class_ref. This property always returns the
		/// MessageInbox class handle from _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Reports MessageInbox's own class as the threshold, unlike an interface wrapper, which
		/// reports the object's runtime class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating one. The transfer argument tells
		/// the base whether this instance takes ownership of that reference.
		/// </summary>
		protected MessageInbox (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
