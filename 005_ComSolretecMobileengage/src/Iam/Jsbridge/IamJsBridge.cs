/*
 * Lets C# call the methods of the Java class com/solretec/mobileengage/iam/jsbridge/IamJsBridge,
 * and lets Java calls reach C# overrides of those methods. Each public member converts its
 * arguments to JNI values and looks up the Java method in the shared _members table by a
 * "name.signature" id. It then invokes that method virtually and wraps any result back into a
 * managed object. For calls from Java, each Get...Handler builds and caches a delegate to a static
 * n_ method, which finds the managed peer for the Java receiver, converts the arguments and calls
 * the matching virtual C# member. Local references made for string arguments are deleted in
 * finally blocks, and object arguments are held with GC.KeepAlive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Jsbridge
{
	/// <summary>
	/// <para>Android WebView javascript interface for communication between Javascript &amp; Android<para>IAM WebView</para>
	/// </para>
	/// </summary>
	/// <java-name>com/solretec/mobileengage/iam/jsbridge/IamJsBridge</java-name>
	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/jsbridge/IamJsBridge", DoNotGenerateAcw=true)]
	public partial class IamJsBridge : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, read from the shared _members table; "new" hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base class this class's member table, so inherited code
		/// resolves Java methods against IamJsBridge rather than a base Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Trimmer can't trim this out, but that is OK because registration only happens if trimming didn't remove it.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle declared by this binding; it comes from the same _members table as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type registered with _members, the C# counterpart of ThresholdClass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes over
		/// the reference passed in or only borrows it.
		/// </summary>
		protected IamJsBridge (IntPtr javaReference, JniHandleOwnership transfer) : base (
			javaReference, transfer)
		{
		}

		/// <summary>
		/// Shared by every member of this class. It pairs the JNI class name with the managed type
		/// and resolves the Java methods named by the "name.signature" id strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/jsbridge/IamJsBridge", typeof (IamJsBridge));
		// The following are fields from: com.solretec.mobileengage.iam.jsbridge.IamJsBridge

		// Metadata.xml XPath field reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/field[@name='iamWebView']"
		public virtual unsafe global::Com.Solretec.Mobileengage.Iam.Webview.IamWebView? IamWebView {
			// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/field[@name='iamWebView']"
			[Register ("getIamWebView", "()Lcom/solretec/mobileengage/iam/webview/IamWebView;", "GetGetIamWebViewHandler")]
			get {
				// Java method name and JNI signature joined by a dot; if either differs from the
				// Java class, the lookup fails at run time.
				const string __id = "getIamWebView.()Lcom/solretec/mobileengage/iam/webview/IamWebView;";
				// Virtual invocation, so an override of getIamWebView in a Java subclass is the
				// method that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the wrapper to release; a
				// null Java result becomes null here.
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Webview.IamWebView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/field[@name='iamWebView']"
			[Register ("setIamWebView", "(Lcom/solretec/mobileengage/iam/webview/IamWebView;)V", "GetSetIamWebView_Lcom_solretec_mobileengage_iam_webview_IamWebView_Handler")] set {
				const string __id = "setIamWebView.(Lcom/solretec/mobileengage/iam/webview/IamWebView;)V";
				try {
					// One-slot argument buffer on the stack, released when the setter returns; a
					// null value is passed as IntPtr.Zero, which Java sees as null.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value, and with it the Java handle passed above, from being collected
					// before the Java call has finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Named by the Register attribute on the getter. It builds the Java-to-C# delegate on the
		/// first request and returns the cached one after that; the static field keeps the delegate
		/// reachable.
		/// </summary>
		private static Delegate GetGetIamWebViewHandler ()
		{
			if (cb_getIamWebView == null)
				cb_getIamWebView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIamWebView);
			return cb_getIamWebView;
		}

		/// <summary>
		/// Entry point from Java for getIamWebView. DoNotTransfer marks native__this as borrowed
		/// from the caller, so it is not released here. ToLocalJniHandle returns a fresh local
		/// reference for Java to take.
		/// </summary>
		private static IntPtr n_GetIamWebView (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.IamWebView);
		}

		/// <summary>
		/// Same lazy, cached delegate pattern as the getter handler, but for setIamWebView.
		/// </summary>
		private static Delegate GetSetIamWebView_Lcom_solretec_mobileengage_iam_webview_IamWebView_Handler ()
		{
			if (cb_setIamWebView_Lcom_solretec_mobileengage_iam_webview_IamWebView_ == null)
				cb_setIamWebView_Lcom_solretec_mobileengage_iam_webview_IamWebView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetIamWebView_Lcom_solretec_mobileengage_iam_webview_IamWebView_);
			return cb_setIamWebView_Lcom_solretec_mobileengage_iam_webview_IamWebView_;
		}

		/// <summary>
		/// Entry point from Java for setIamWebView; both references are borrowed.
		/// </summary>
		private static void n_SetIamWebView_Lcom_solretec_mobileengage_iam_webview_IamWebView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null in native_value yields a null managed value, which is assigned through
			// the virtual property unchanged.
			global::Com.Solretec.Mobileengage.Iam.Webview.IamWebView? value = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Webview.IamWebView> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.IamWebView = value;
		}

#pragma warning disable 0169
		static Delegate? cb_getIamWebView;
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate? cb_setIamWebView_Lcom_solretec_mobileengage_iam_webview_IamWebView_;
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/method[@name='buttonClicked' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("buttonClicked", "(Ljava/lang/String;)V", "GetButtonClicked_Ljava_lang_String_Handler")]
		public virtual unsafe void ButtonClicked (string? jsonString)
		{
			// Copies the C# string into a new Java string local reference; the finally block
			// deletes it whether or not the Java call throws.
			IntPtr native_jsonString = JNIEnv.NewString (jsonString);
			try {
				const string __id = "buttonClicked.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonString);
				// Virtual call, so a Java subclass's buttonClicked is the one that runs; an
				// exception thrown in Java surfaces here and skips nothing in the finally block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonString);
			}
		}

		/// <summary>
		/// Cached Java-to-C# delegate for buttonClicked, filled on the first request by the handler
		/// below.
		/// </summary>
		static Delegate? cb_buttonClicked_Ljava_lang_String_;
		/// <summary>
		/// Creates the delegate only while the cache is null, so repeated registration reuses one
		/// instance.
		/// </summary>
		private static Delegate GetButtonClicked_Ljava_lang_String_Handler ()
		{
			if (cb_buttonClicked_Ljava_lang_String_ == null)
				cb_buttonClicked_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ButtonClicked_Ljava_lang_String_);
			return cb_buttonClicked_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for buttonClicked, reached through the handler above.
		/// </summary>
		private static void n_ButtonClicked_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the borrowed Java string into a managed string; DoNotTransfer leaves the
			// caller's reference alive.
			string? jsonString = JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual member: a C# override runs if present; otherwise the
			// base implementation calls back into Java through ButtonClicked above.
			__this.ButtonClicked (jsonString);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/method[@name='close' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("close", "(Ljava/lang/String;)V", "GetClose_Ljava_lang_String_Handler")]
		public virtual unsafe void Close (string? jsonString)
		{
			// Same ownership rule as ButtonClicked: the Java string is created here and deleted in
			// finally.
			IntPtr native_jsonString = JNIEnv.NewString (jsonString);
			try {
				const string __id = "close.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonString);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonString);
			}
		}

		/// <summary>
		/// Cache for the close callback delegate, set once by the handler below.
		/// </summary>
		static Delegate? cb_close_Ljava_lang_String_;
		private static Delegate GetClose_Ljava_lang_String_Handler ()
		{
			if (cb_close_Ljava_lang_String_ == null)
				cb_close_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Close_Ljava_lang_String_);
			return cb_close_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for close; converts the borrowed string and forwards it to the
		/// virtual Close.
		/// </summary>
		private static void n_Close_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? jsonString = JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
			__this.Close (jsonString);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/method[@name='copyToClipboard' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("copyToClipboard", "(Ljava/lang/String;)V", "GetCopyToClipboard_Ljava_lang_String_Handler")]
		public virtual unsafe void CopyToClipboard (string? jsonString)
		{
			// New local string reference, deleted after the Java call in finally.
			IntPtr native_jsonString = JNIEnv.NewString (jsonString);
			try {
				const string __id = "copyToClipboard.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonString);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonString);
			}
		}

		/// <summary>
		/// Cache for the copyToClipboard callback delegate.
		/// </summary>
		static Delegate? cb_copyToClipboard_Ljava_lang_String_;
		private static Delegate GetCopyToClipboard_Ljava_lang_String_Handler ()
		{
			if (cb_copyToClipboard_Ljava_lang_String_ == null)
				cb_copyToClipboard_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CopyToClipboard_Ljava_lang_String_);
			return cb_copyToClipboard_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for copyToClipboard; the incoming string is borrowed and only
		/// copied.
		/// </summary>
		private static void n_CopyToClipboard_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? jsonString = JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
			__this.CopyToClipboard (jsonString);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/method[@name='openExternalLink' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openExternalLink", "(Ljava/lang/String;)V", "GetOpenExternalLink_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenExternalLink (string? jsonString)
		{
			// New local string reference, deleted after the Java call in finally.
			IntPtr native_jsonString = JNIEnv.NewString (jsonString);
			try {
				const string __id = "openExternalLink.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonString);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonString);
			}
		}

		/// <summary>
		/// Cache for the openExternalLink callback delegate.
		/// </summary>
		static Delegate? cb_openExternalLink_Ljava_lang_String_;
		private static Delegate GetOpenExternalLink_Ljava_lang_String_Handler ()
		{
			if (cb_openExternalLink_Ljava_lang_String_ == null)
				cb_openExternalLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenExternalLink_Ljava_lang_String_);
			return cb_openExternalLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for openExternalLink; converts the borrowed string and calls the
		/// virtual OpenExternalLink.
		/// </summary>
		private static void n_OpenExternalLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? jsonString = JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
			__this.OpenExternalLink (jsonString);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/method[@name='sendError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("sendError", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSendError_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void SendError (string? id, string? error)
		{
			// Two local string references are created here. Both are deleted in the finally block,
			// in the same order they were made.
			IntPtr native_id = JNIEnv.NewString (id);
			IntPtr native_error = JNIEnv.NewString (error);
			try {
				const string __id = "sendError.(Ljava/lang/String;Ljava/lang/String;)V";
				// Two argument slots, filled in the Java signature's order: id first, then error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_error);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_error);
			}
		}

		/// <summary>
		/// Cache for the two-argument sendError callback; its delegate type takes two object
		/// references after the environment and receiver pointers.
		/// </summary>
		static Delegate? cb_sendError_Ljava_lang_String_Ljava_lang_String_;
		private static Delegate GetSendError_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_sendError_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_sendError_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendError_Ljava_lang_String_Ljava_lang_String_);
			return cb_sendError_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for sendError; both strings are borrowed and copied before the
		/// virtual call.
		/// </summary>
		private static void n_SendError_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_error)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			string? error = JNIEnv.GetString (native_error, JniHandleOwnership.DoNotTransfer);
			__this.SendError (id, error);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/method[@name='sendResult' and count(parameter)=1 and parameter[1][@type='org.json.JSONObject']]"
		[Register ("sendResult", "(Lorg/json/JSONObject;)V", "GetSendResult_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void SendResult (global::Org.Json.JSONObject? payload)
		{
			// No local reference is created here, because the JSONObject's own handle is passed
			// directly; the finally block only keeps payload alive.
			try {
				const string __id = "sendResult.(Lorg/json/JSONObject;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null payload is sent to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue (payload == null ? IntPtr.Zero : ((global::Java.Lang.Object) payload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (payload);
			}
		}

		/// <summary>
		/// Cache for the sendResult callback delegate.
		/// </summary>
		static Delegate? cb_sendResult_Lorg_json_JSONObject_;
		private static Delegate GetSendResult_Lorg_json_JSONObject_Handler ()
		{
			if (cb_sendResult_Lorg_json_JSONObject_ == null)
				cb_sendResult_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SendResult_Lorg_json_JSONObject_);
			return cb_sendResult_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry point from Java for sendResult; the borrowed JSONObject reference is wrapped
		/// without taking ownership.
		/// </summary>
		private static void n_SendResult_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Json.JSONObject? payload = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.SendResult (payload);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/method[@name='sendSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='org.json.JSONObject']]"
		[Register ("sendSuccess", "(Ljava/lang/String;Lorg/json/JSONObject;)V", "GetSendSuccess_Ljava_lang_String_Lorg_json_JSONObject_Handler")]
		public virtual unsafe void SendSuccess (string? id, global::Org.Json.JSONObject? resultPayload)
		{
			// Combines both argument rules: the id string gets a local reference that is deleted
			// in finally, while resultPayload lends its existing handle and is kept alive until
			// the call ends.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				const string __id = "sendSuccess.(Ljava/lang/String;Lorg/json/JSONObject;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				// A null resultPayload is sent to Java as IntPtr.Zero.
				__args [1] = new JniArgumentValue (resultPayload == null ? IntPtr.Zero : ((global::Java.Lang.Object) resultPayload).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (resultPayload);
			}
		}

		/// <summary>
		/// Cache for the sendSuccess callback, whose delegate takes two object references.
		/// </summary>
		static Delegate? cb_sendSuccess_Ljava_lang_String_Lorg_json_JSONObject_;
		private static Delegate GetSendSuccess_Ljava_lang_String_Lorg_json_JSONObject_Handler ()
		{
			if (cb_sendSuccess_Ljava_lang_String_Lorg_json_JSONObject_ == null)
				cb_sendSuccess_Ljava_lang_String_Lorg_json_JSONObject_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SendSuccess_Ljava_lang_String_Lorg_json_JSONObject_);
			return cb_sendSuccess_Ljava_lang_String_Lorg_json_JSONObject_;
		}

		/// <summary>
		/// Entry point from Java for sendSuccess; id and resultPayload are both borrowed and
		/// converted with DoNotTransfer.
		/// </summary>
		private static void n_SendSuccess_Ljava_lang_String_Lorg_json_JSONObject_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_resultPayload)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer);
			global::Org.Json.JSONObject? resultPayload = global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (native_resultPayload, JniHandleOwnership.DoNotTransfer);
			__this.SendSuccess (id, resultPayload);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/method[@name='triggerAppEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("triggerAppEvent", "(Ljava/lang/String;)V", "GetTriggerAppEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void TriggerAppEvent (string? jsonString)
		{
			// New local string reference, deleted after the Java call in finally.
			IntPtr native_jsonString = JNIEnv.NewString (jsonString);
			try {
				const string __id = "triggerAppEvent.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonString);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonString);
			}
		}

		/// <summary>
		/// Cache for the triggerAppEvent callback delegate.
		/// </summary>
		static Delegate? cb_triggerAppEvent_Ljava_lang_String_;
		private static Delegate GetTriggerAppEvent_Ljava_lang_String_Handler ()
		{
			if (cb_triggerAppEvent_Ljava_lang_String_ == null)
				cb_triggerAppEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TriggerAppEvent_Ljava_lang_String_);
			return cb_triggerAppEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for triggerAppEvent; converts the borrowed string and calls the
		/// virtual TriggerAppEvent.
		/// </summary>
		private static void n_TriggerAppEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? jsonString = JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
			__this.TriggerAppEvent (jsonString);
		}

		// Metadata.xml XPath method reference: path="/android-namespace[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='IamJsBridge']/method[@name='triggerMEEvent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("triggerMEEvent", "(Ljava/lang/String;)V", "GetTriggerMEEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void TriggerMEEvent (string? jsonString)
		{
			// New local string reference, deleted after the Java call in finally.
			IntPtr native_jsonString = JNIEnv.NewString (jsonString);
			try {
				const string __id = "triggerMEEvent.(Ljava/lang/String;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_jsonString);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_jsonString);
			}
		}

		/// <summary>
		/// Cache for the triggerMEEvent callback delegate.
		/// </summary>
		static Delegate? cb_triggerMEEvent_Ljava_lang_String_;
		private static Delegate GetTriggerMEEvent_Ljava_lang_String_Handler ()
		{
			if (cb_triggerMEEvent_Ljava_lang_String_ == null)
				cb_triggerMEEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_TriggerMEEvent_Ljava_lang_String_);
			return cb_triggerMEEvent_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point from Java for triggerMEEvent, following the same conversion and dispatch
		/// steps as the other string callbacks.
		/// </summary>
		private static void n_TriggerMEEvent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_jsonString)
		{
			global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Jsbridge.IamJsBridge> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? jsonString = JNIEnv.GetString (native_jsonString, JniHandleOwnership.DoNotTransfer);
			__this.TriggerMEEvent (jsonString);
		}

	}
}
