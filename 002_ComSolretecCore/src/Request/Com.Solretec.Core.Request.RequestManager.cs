/*
 * Gives managed code a Java request manager object with four calls. Submit takes a shard model,
 * and three SubmitNow overloads take a request model, optionally followed by a completion handler
 * and then an Android Handler. Each managed method packs its arguments as JNI object handles, with
 * null becoming a Java null. It then invokes the matching Java method virtually by name and
 * signature, keeping the managed arguments alive until the call returns. Each method also has a
 * static n_ callback and a lazily cached delegate, so that Java calls on a managed subclass reach
 * its override. Its constructor wraps an existing Java handle rather than creating a Java object.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Request {
	[global::Android.Runtime.Register ("com/solretec/core/request/RequestManager", DoNotGenerateAcw=true)]
	public partial class RequestManager : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				// Raw JNI class handle, looked up through _members; the same value ThresholdClass
				// returns.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Heavily depends on reflection and custom attributes.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Has its own JniPeerMembersAttribute with the annotations.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/RequestManager", typeof (RequestManager));

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Heavily depends on reflection and custom attributes.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists rather than creating one; transfer decides
		/// whether this instance takes over the reference.
		/// </summary>
		protected RequestManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of submit; null until the handler getter first
		/// runs.
		/// </summary>
		static Delegate? cb_submit_Lcom_solretec_core_shard_ShardModel_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in Submit's Register attribute and calls
		/// it when a managed subclass overrides Submit; later calls reuse the cached delegate.
		/// </summary>
		static Delegate GetSubmit_Lcom_solretec_core_shard_ShardModel_Handler ()
		{
			if (cb_submit_Lcom_solretec_core_shard_ShardModel_ is null)
				cb_submit_Lcom_solretec_core_shard_ShardModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Submit_Lcom_solretec_core_shard_ShardModel_);
			return cb_submit_Lcom_solretec_core_shard_ShardModel_;
		}

		static void n_Submit_Lcom_solretec_core_shard_ShardModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_model)
		{
			// Looks up the managed wrapper for the Java this without taking over the caller's
			// reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Request.RequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var model = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Shard.ShardModel> (native_model, JniHandleOwnership.DoNotTransfer);
			// The ! only silences the nullable warning; a null Java argument still reaches Submit
			// as null.
			__this.Submit (model!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("submit", "(Lcom/solretec/core/shard/ShardModel;)V", "GetSubmit_Lcom_solretec_core_shard_ShardModel_Handler")]
		public virtual unsafe void Submit (global::Com.Solretec.Core.Shard.ShardModel? model)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null model is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((model == null) ? IntPtr.Zero : ((global::Java.Lang.Object) model).Handle);
				// Dispatched virtually, so a Java subclass override of submit runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("submit.(Lcom/solretec/core/shard/ShardModel;)V", this, __args);
			} finally {
				// Only the raw handle is in __args, so the managed model is kept reachable until
				// the Java call has returned; without this it could be collected and its handle
				// released mid-call.
				GC.KeepAlive (model);
			}
		}

		/// <summary>
		/// One cache field per overload, because each submitNow signature gets its own native
		/// callback.
		/// </summary>
		static Delegate? cb_submitNow_Lcom_solretec_core_request_model_RequestModel_;
#pragma warning disable 0169
		static Delegate GetSubmitNow_Lcom_solretec_core_request_model_RequestModel_Handler ()
		{
			if (cb_submitNow_Lcom_solretec_core_request_model_RequestModel_ is null)
				cb_submitNow_Lcom_solretec_core_request_model_RequestModel_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SubmitNow_Lcom_solretec_core_request_model_RequestModel_);
			return cb_submitNow_Lcom_solretec_core_request_model_RequestModel_;
		}

		/// <summary>
		/// Java entry point for the one-argument submitNow; it resolves the manager and model
		/// wrappers and calls the managed override.
		/// </summary>
		static void n_SubmitNow_Lcom_solretec_core_request_model_RequestModel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestModel)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Request.RequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var requestModel = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Request.Model.RequestModel> (native_requestModel, JniHandleOwnership.DoNotTransfer);
			__this.SubmitNow (requestModel!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("submitNow", "(Lcom/solretec/core/request/model/RequestModel;)V", "GetSubmitNow_Lcom_solretec_core_request_model_RequestModel_Handler")]
		public virtual unsafe void SubmitNow (global::Com.Solretec.Core.Request.Model.RequestModel? requestModel)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((requestModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestModel).Handle);
				// The id string carries the full JNI signature, which is how the three submitNow
				// overloads are told apart on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("submitNow.(Lcom/solretec/core/request/model/RequestModel;)V", this, __args);
			} finally {
				GC.KeepAlive (requestModel);
			}
		}

		static Delegate? cb_submitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the other handler getters, here for the two-argument submitNow.
		/// </summary>
		static Delegate GetSubmitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Handler ()
		{
			if (cb_submitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_ is null)
				cb_submitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SubmitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_);
			return cb_submitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_;
		}

		static void n_SubmitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestModel, IntPtr native_completionHandler)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Request.RequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var requestModel = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Request.Model.RequestModel> (native_requestModel, JniHandleOwnership.DoNotTransfer);
			var completionHandler = global::Java.Lang.Object.GetObject<Com.Solretec.Core.ICoreCompletionHandler> (native_completionHandler, JniHandleOwnership.DoNotTransfer);
			// Both arguments may be null despite the ! operators, so a managed override must
			// accept null.
			__this.SubmitNow (requestModel!, completionHandler!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("submitNow", "(Lcom/solretec/core/request/model/RequestModel;Lcom/solretec/core/CoreCompletionHandler;)V", "GetSubmitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Handler")]
		public virtual unsafe void SubmitNow (global::Com.Solretec.Core.Request.Model.RequestModel? requestModel, global::Com.Solretec.Core.ICoreCompletionHandler? completionHandler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((requestModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestModel).Handle);
				// The completion handler is an interface type, so it is cast to Java.Lang.Object
				// to read its JNI handle; a null handler becomes a Java null.
				__args [1] = new JniArgumentValue ((completionHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionHandler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("submitNow.(Lcom/solretec/core/request/model/RequestModel;Lcom/solretec/core/CoreCompletionHandler;)V", this, __args);
			} finally {
				GC.KeepAlive (requestModel);
				// Each reference argument is kept alive separately, since the Java call only sees
				// their raw handles.
				GC.KeepAlive (completionHandler);
			}
		}

		static Delegate? cb_submitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Landroid_os_Handler_;
#pragma warning disable 0169
		/// <summary>
		/// Builds and caches the delegate for the three-argument submitNow, whose last argument is
		/// an Android Handler.
		/// </summary>
		static Delegate GetSubmitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Landroid_os_Handler_Handler ()
		{
			if (cb_submitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Landroid_os_Handler_ is null)
				cb_submitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Landroid_os_Handler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_SubmitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Landroid_os_Handler_);
			return cb_submitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Landroid_os_Handler_;
		}

		static void n_SubmitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Landroid_os_Handler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requestModel, IntPtr native_completionHandler, IntPtr native_handler)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Request.RequestManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var requestModel = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Request.Model.RequestModel> (native_requestModel, JniHandleOwnership.DoNotTransfer);
			var completionHandler = global::Java.Lang.Object.GetObject<Com.Solretec.Core.ICoreCompletionHandler> (native_completionHandler, JniHandleOwnership.DoNotTransfer);
			// The Android Handler is resolved like the other arguments, without taking ownership
			// of Java's reference.
			var handler = global::Java.Lang.Object.GetObject<global::Android.OS.Handler> (native_handler, JniHandleOwnership.DoNotTransfer);
			__this.SubmitNow (requestModel!, completionHandler!, handler!);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("submitNow", "(Lcom/solretec/core/request/model/RequestModel;Lcom/solretec/core/CoreCompletionHandler;Landroid/os/Handler;)V", "GetSubmitNow_Lcom_solretec_core_request_model_RequestModel_Lcom_solretec_core_CoreCompletionHandler_Landroid_os_Handler_Handler")]
		public virtual unsafe void SubmitNow (global::Com.Solretec.Core.Request.Model.RequestModel? requestModel, global::Com.Solretec.Core.ICoreCompletionHandler? completionHandler, global::Android.OS.Handler? handler)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((requestModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestModel).Handle);
				__args [1] = new JniArgumentValue ((completionHandler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionHandler).Handle);
				// The Handler goes third, in the order the JNI signature lists the parameters.
				__args [2] = new JniArgumentValue ((handler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) handler).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("submitNow.(Lcom/solretec/core/request/model/RequestModel;Lcom/solretec/core/CoreCompletionHandler;Landroid/os/Handler;)V", this, __args);
			} finally {
				GC.KeepAlive (requestModel);
				GC.KeepAlive (completionHandler);
				GC.KeepAlive (handler);
			}
		}

	}
}
