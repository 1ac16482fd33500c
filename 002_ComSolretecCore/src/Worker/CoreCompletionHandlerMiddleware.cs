/*
 * Gives managed code a peer for the Java class
 * com/solretec/core/worker/CoreCompletionHandlerMiddleware, which is built from a worker, a
 * request repository, a ConcurrentHandlerHolder and a completion handler, and itself implements
 * the completion-handler interface. Calls run in two directions. The public constructor,
 * properties and the OnSuccess and OnError overloads turn managed arguments into JNI values and
 * invoke the Java members by name and signature through the shared _members table. Each static n_
 * method receives a call from Java, wraps the raw handles as managed objects and calls the
 * matching virtual member, so a managed subclass override runs. The Get...Handler methods create
 * those callback delegates lazily and cache them in static fields.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;


namespace Com.Solretec.Core.Worker {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='CoreCompletionHandlerMiddleware']"
	[global::Android.Runtime.Register ("com/solretec/core/worker/CoreCompletionHandlerMiddleware", DoNotGenerateAcw=true)]
	public class CoreCompletionHandlerMiddleware : global::Java.Lang.Object, global::Com.Solretec.Core.ICoreCompletionHandler {
		/// <summary>
		/// Single peer member table for the class; every Java invocation below finds its method
		/// through it using the name.signature strings in the __id constants.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/worker/CoreCompletionHandlerMiddleware", typeof (CoreCompletionHandlerMiddleware));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Returns the class's static reference, so this type keeps no per-instance class
			// reference that would need freeing.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Static reference to the Java class, reachable from other types in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells whether this peer takes over the given
		/// reference.
		/// </summary>
		protected CoreCompletionHandlerMiddleware (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='CoreCompletionHandlerMiddleware']/constructor[@name='CoreCompletionHandlerMiddleware' and count(parameter)=4]"
		[Register (".ctor", "(Lcom/solretec/core/worker/Worker;Lcom/solretec/core/database/repository/Repository;Lcom/solretec/core/handler/ConcurrentHandlerHolder;Lcom/solretec/core/CoreCompletionHandler;)V", "")]
		public unsafe CoreCompletionHandlerMiddleware (global::Com.Solretec.Core.Worker.IWorker worker, global::Com.Solretec.Core.Database.Repository.IRepository requestRepository, global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder concurrentHandlerHolder, global::Com.Solretec.Core.ICoreCompletionHandler coreCompletionHandler) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature listing the four parameter types in order; it has to match
			// the Register attribute above and the argument slots filled below.
			const string __id = "(Lcom/solretec/core/worker/Worker;Lcom/solretec/core/database/repository/Repository;Lcom/solretec/core/handler/ConcurrentHandlerHolder;Lcom/solretec/core/CoreCompletionHandler;)V";

			// A nonzero handle means a Java object is already bound to this peer, so a second
			// instance is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null argument is passed as a zero handle, which Java receives as null; the
				// cast to Java.Lang.Object reads the handle of each interface-typed argument.
				__args [0] = new JniArgumentValue ((worker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) worker).Handle);
				__args [1] = new JniArgumentValue ((requestRepository == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestRepository).Handle);
				__args [2] = new JniArgumentValue ((concurrentHandlerHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) concurrentHandlerHolder).Handle);
				__args [3] = new JniArgumentValue ((coreCompletionHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) coreCompletionHandler).Handle);
				// StartCreateInstance returns a reference to the new Java object; SetHandle binds
				// it to this peer and takes over that local reference before FinishCreateInstance,
				// which receives this peer, completes construction with the same arguments.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed arguments reachable until the Java calls have returned, so
				// their handles stay valid, also when an exception is thrown.
				global::System.GC.KeepAlive (worker);
				global::System.GC.KeepAlive (requestRepository);
				global::System.GC.KeepAlive (concurrentHandlerHolder);
				global::System.GC.KeepAlive (coreCompletionHandler);
			}
		}

		static Delegate? cb_getConcurrentHandlerHolder;
#pragma warning disable 0169
		/// <summary>
		/// Creates, on first request, the delegate through which Java reaches the getter on a
		/// managed instance, and caches it; the Register attribute on the getter names this method.
		/// </summary>
		static Delegate GetGetConcurrentHandlerHolderHandler ()
		{
			if (cb_getConcurrentHandlerHolder == null)
				cb_getConcurrentHandlerHolder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConcurrentHandlerHolder);
			return cb_getConcurrentHandlerHolder;
		}

		static IntPtr n_GetConcurrentHandlerHolder (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java receiver without taking its reference, reads the
			// virtual property and hands Java a new local reference to the result.
			global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ConcurrentHandlerHolder);
		}
#pragma warning restore 0169

		static Delegate? cb_setConcurrentHandlerHolder_Lcom_solretec_core_handler_ConcurrentHandlerHolder_;
#pragma warning disable 0169
		static Delegate GetSetConcurrentHandlerHolder_Lcom_solretec_core_handler_ConcurrentHandlerHolder_Handler ()
		{
			if (cb_setConcurrentHandlerHolder_Lcom_solretec_core_handler_ConcurrentHandlerHolder_ == null)
				cb_setConcurrentHandlerHolder_Lcom_solretec_core_handler_ConcurrentHandlerHolder_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConcurrentHandlerHolder_Lcom_solretec_core_handler_ConcurrentHandlerHolder_);
			return cb_setConcurrentHandlerHolder_Lcom_solretec_core_handler_ConcurrentHandlerHolder_;
		}

		static void n_SetConcurrentHandlerHolder_Lcom_solretec_core_handler_ConcurrentHandlerHolder_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java argument is wrapped without taking its reference and assigned through the
			// virtual property, so a subclass override of the setter sees it.
			global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder? value = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.ConcurrentHandlerHolder = value!;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='CoreCompletionHandlerMiddleware']/method[@name='getConcurrentHandlerHolder' and count(parameter)=0]"
		public virtual unsafe global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder ConcurrentHandlerHolder
		{
			[global::Android.Runtime.Register ("getConcurrentHandlerHolder", "()Lcom/solretec/core/handler/ConcurrentHandlerHolder;", "GetGetConcurrentHandlerHolderHandler")] get {
				const string __id = "getConcurrentHandlerHolder.()Lcom/solretec/core/handler/ConcurrentHandlerHolder;";
				// The Java getter returns a local reference; TransferLocalRef makes the wrapper
				// its owner and responsible for releasing it.
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setConcurrentHandlerHolder", "(Lcom/solretec/core/handler/ConcurrentHandlerHolder;)V", "GetSetConcurrentHandlerHolder_Lcom_solretec_core_handler_ConcurrentHandlerHolder_Handler")] set {
				const string __id = "setConcurrentHandlerHolder.(Lcom/solretec/core/handler/ConcurrentHandlerHolder;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value goes to Java as a zero handle; KeepAlive in finally keeps value
					// reachable until the Java setter has returned.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getCoreCompletionHandler;
#pragma warning disable 0169
		static Delegate GetGetCoreCompletionHandlerHandler ()
		{
			// Same lazy, cached delegate creation as for the other members, here for the
			// completion handler getter.
			if (cb_getCoreCompletionHandler == null)
				cb_getCoreCompletionHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCoreCompletionHandler);
			return cb_getCoreCompletionHandler;
		}

		static IntPtr n_GetCoreCompletionHandler (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the property's result back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.CoreCompletionHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='CoreCompletionHandlerMiddleware']/method[@name='getCoreCompletionHandler' and count(parameter)=0]"
		public virtual unsafe global::Com.Solretec.Core.ICoreCompletionHandler CoreCompletionHandler
		{
			// Only a getter is bound, so the completion handler given to the constructor cannot be
			// replaced through this property.
			[global::Android.Runtime.Register ("getCoreCompletionHandler", "()Lcom/solretec/core/CoreCompletionHandler;", "GetGetCoreCompletionHandlerHandler")] get {
				const string __id = "getCoreCompletionHandler.()Lcom/solretec/core/CoreCompletionHandler;";
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.ICoreCompletionHandler> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_onError_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_Handler ()
		{
			// The two onError overloads share a name and differ only in the JNI type of the second
			// parameter, so each has its own cached delegate, handler method and signature string.
			if (cb_onError_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_ == null)
				cb_onError_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_);
			return cb_onError_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_;
		}

		static void n_OnError_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_responseModel)
		{
			global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string's contents are read into a managed string; the reference itself
			// stays with the caller.
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Core.Response.ResponseModel responseModel = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Response.ResponseModel> (native_responseModel, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (id, responseModel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='CoreCompletionHandlerMiddleware']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solretec.core.response.ResponseModel']]"
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;Lcom/solretec/core/response/ResponseModel;)V", "GetOnError_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_Handler")]
		public virtual unsafe void OnError (string id, global::Com.Solretec.Core.Response.ResponseModel responseModel)
		{
			// id is copied into a new Java string whose local reference is deleted in finally, so
			// it is released even if the Java method throws.
			IntPtr native_id = JNIEnv.NewString (id);
			const string __id = "onError.(Ljava/lang/String;Lcom/solretec/core/response/ResponseModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				// responseModel's existing handle is passed as it is, with no new reference; null
				// becomes a zero handle.
				__args [1] = new JniArgumentValue ((responseModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseModel).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (responseModel);
			}
		}

		static Delegate? cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler ()
		{
			if (cb_onError_Ljava_lang_String_Ljava_lang_Exception_ == null)
				cb_onError_Ljava_lang_String_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnError_Ljava_lang_String_Ljava_lang_Exception_);
			return cb_onError_Ljava_lang_String_Ljava_lang_Exception_;
		}

		static void n_OnError_Ljava_lang_String_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_cause)
		{
			global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			// The cause arrives as a Java.Lang.Exception peer, which is what a managed OnError
			// override receives.
			global::Java.Lang.Exception cause = (global::Java.Lang.Exception)global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_cause, JniHandleOwnership.DoNotTransfer)!;
			__this.OnError (id, cause);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='CoreCompletionHandlerMiddleware']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler")]
		public virtual unsafe void OnError (string id, global::Java.Lang.Exception cause)
		{
			IntPtr native_id = JNIEnv.NewString (id);
			const string __id = "onError.(Ljava/lang/String;Ljava/lang/Exception;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				// The exception's handle is read through Throwable, the Java base type of
				// Java.Lang.Exception.
				__args [1] = new JniArgumentValue ((cause == null) ? IntPtr.Zero : ((global::Java.Lang.Throwable) cause).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (cause);
			}
		}

		static Delegate? cb_onSuccess_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_;
#pragma warning disable 0169
		static Delegate GetOnSuccess_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_Handler ()
		{
			// Lazily creates and caches the delegate that lets Java reach a managed override of
			// onSuccess.
			if (cb_onSuccess_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_ == null)
				cb_onSuccess_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnSuccess_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_);
			return cb_onSuccess_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_;
		}

		static void n_OnSuccess_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_id, IntPtr native_responseModel)
		{
			global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Worker.CoreCompletionHandlerMiddleware> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string id = JNIEnv.GetString (native_id, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Core.Response.ResponseModel responseModel = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Response.ResponseModel> (native_responseModel, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the virtual OnSuccess with the decoded id and model, so a subclass
			// override receives the Java call.
			__this.OnSuccess (id, responseModel);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.worker']/class[@name='CoreCompletionHandlerMiddleware']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solretec.core.response.ResponseModel']]"
		[global::Android.Runtime.Register ("onSuccess", "(Ljava/lang/String;Lcom/solretec/core/response/ResponseModel;)V", "GetOnSuccess_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_Handler")]
		public virtual unsafe void OnSuccess (string id, global::Com.Solretec.Core.Response.ResponseModel responseModel)
		{
			// Same argument handling as the OnError overloads: a temporary Java string for id,
			// deleted in finally, and the model's existing handle.
			IntPtr native_id = JNIEnv.NewString (id);
			const string __id = "onSuccess.(Ljava/lang/String;Lcom/solretec/core/response/ResponseModel;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue ((responseModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseModel).Handle);
				// Invokes the Java onSuccess on this object with the two prepared arguments.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_id);
				global::System.GC.KeepAlive (responseModel);
			}
		}

	}
}
