/*
 * Binds a Java REST client so managed code can build it from its collaborators and submit request
 * models with an optional completion handler. The constructor converts the mapper list into a Java
 * list and passes it with four collaborator handles to the Java constructor. It keeps every
 * argument alive until that call returns. Execute forwards a model and a handler to the Java
 * execute method through a virtual call. The static handler pair serves the other direction,
 * letting Java reach a managed override of Execute.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Request {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.request']/class[@name='RestClient']"
	[global::Android.Runtime.Register ("com/solretec/core/request/RestClient", DoNotGenerateAcw=true)]
	public class RestClient : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the Java client class, shared by the constructor, Execute and the
		/// callback.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/RestClient", typeof (RestClient));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected wrapping constructor for existing Java references, also available to
		/// subclasses.
		/// </summary>
		protected RestClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.request']/class[@name='RestClient']/constructor[@name='RestClient' and count(parameter)=5 and parameter[1][@type='com.solretec.core.connection.ConnectionProvider'] and parameter[2][@type='com.solretec.core.provider.timestamp.TimestampProvider'] and parameter[3][@type='com.solretec.core.response.ResponseHandlersProcessor'] and parameter[4][@type='java.util.List&lt;com.solretec.core.request.IMapper&gt;'] and parameter[5][@type='com.solretec.core.handler.ConcurrentHandlerHolder']]"
		[Register (".ctor", "(Lcom/solretec/core/connection/ConnectionProvider;Lcom/solretec/core/provider/timestamp/TimestampProvider;Lcom/solretec/core/response/ResponseHandlersProcessor;Ljava/util/List;Lcom/solretec/core/handler/ConcurrentHandlerHolder;)V", "")]
		public unsafe RestClient (global::Com.Solretec.Core.Connection.ConnectionProvider connectionProvider, global::Com.Solretec.Core.Provider.Timestamp.TimestampProvider? timestampProvider, global::Com.Solretec.Core.Response.ResponseHandlersProcessor responseHandlersProcessor, global::System.Collections.Generic.IList<global::Com.Solretec.Core.IMapper> requestModelMappers, global::Com.Solretec.Core.Handler.ConcurrentHandlerHolder concurrentHandlerHolder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Signature for the five-parameter Java constructor. The argument order below must
			// follow it.
			const string __id = "(Lcom/solretec/core/connection/ConnectionProvider;Lcom/solretec/core/provider/timestamp/TimestampProvider;Lcom/solretec/core/response/ResponseHandlersProcessor;Ljava/util/List;Lcom/solretec/core/handler/ConcurrentHandlerHolder;)V";

			// Skips creation when the object is already bound to a Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The managed mapper list becomes a local reference to a Java list. It is deleted in
			// the finally block.
			IntPtr native_requestModelMappers = global::Android.Runtime.JavaList<global::Com.Solretec.Core.IMapper>.ToLocalJniHandle (requestModelMappers);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// These parameters are not marked nullable, yet a null still passes as a null Java
				// reference. The Java constructor decides what happens then.
				__args [0] = new JniArgumentValue ((connectionProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionProvider).Handle);
				__args [1] = new JniArgumentValue ((timestampProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timestampProvider).Handle);
				__args [2] = new JniArgumentValue ((responseHandlersProcessor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) responseHandlersProcessor).Handle);
				__args [3] = new JniArgumentValue (native_requestModelMappers);
				__args [4] = new JniArgumentValue ((concurrentHandlerHolder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) concurrentHandlerHolder).Handle);
				// Allocates the Java client, attaches its handle to this wrapper, then finishes
				// construction in that order.
				var __newObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__newObj.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases the temporary list reference and keeps every collaborator alive until
				// the Java constructor has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_requestModelMappers);
				global::System.GC.KeepAlive (connectionProvider);
				global::System.GC.KeepAlive (timestampProvider);
				global::System.GC.KeepAlive (responseHandlersProcessor);
				global::System.GC.KeepAlive (requestModelMappers);
				global::System.GC.KeepAlive (concurrentHandlerHolder);
			}
		}

		/// <summary>
		/// Lazily created and reused delegate for the Java-to-managed execute callback.
		/// </summary>
		static Delegate? cb_execute_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Execute. The runtime calls it when a managed subclass
		/// overrides Execute.
		/// </summary>
		static Delegate GetExecute_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Handler ()
		{
			if (cb_execute_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_ == null)
				cb_execute_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Execute_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_);
			return cb_execute_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_;
		}

		/// <summary>
		/// Runs when Java calls execute on an object with a managed override. It wraps this object,
		/// the model and the handler, then calls the managed method.
		/// </summary>
		static void n_Execute_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_model, IntPtr native_completionHandler)
		{
			global::Com.Solretec.Core.Request.RestClient __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.RestClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The references are borrowed for the callback, so they are wrapped without taking
			// ownership. A null Java argument arrives as a null managed reference.
			global::Com.Solretec.Core.Request.Model.RequestModel? model = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Model.RequestModel> (native_model, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Solretec.Core.ICoreCompletionHandler? completionHandler = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.ICoreCompletionHandler> (native_completionHandler, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed Execute, which in a subclass is the override.
			__this.Execute (model, completionHandler);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.request']/class[@name='RestClient']/method[@name='execute' and count(parameter)=2 and parameter[1][@type='com.solretec.core.request.model.RequestModel'] and parameter[2][@type='com.solretec.core.CoreCompletionHandler']]"
		[Register ("execute", "(Lcom/solretec/core/request/model/RequestModel;Lcom/solretec/core/CoreCompletionHandler;)V", "GetExecute_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Handler")]
		public virtual unsafe void Execute (global::Com.Solretec.Core.Request.Model.RequestModel model, global::Com.Solretec.Core.ICoreCompletionHandler? completionHandler)
		{
			const string __id = "execute.(Lcom/solretec/core/request/model/RequestModel;Lcom/solretec/core/CoreCompletionHandler;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null model or handler goes across as a null Java reference.
				__args [0] = new JniArgumentValue ((model == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				__args [1] = new JniArgumentValue ((completionHandler == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) completionHandler).Handle);
				// Virtual call, so a Java subclass's execute runs. The Java side decides whether
				// and when the completion handler is invoked.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the model and handler reachable until the Java call returns.
				global::System.GC.KeepAlive (model);
				global::System.GC.KeepAlive (completionHandler);
			}
		}

	}
}
