/*
 * Wraps a Java builder class so managed code can create it and set original request ids on it
 * through JNI. Each constructor returns early if the object already has a Java handle. Otherwise
 * it asks the Java side to create a new instance and adopts that instance's local reference.
 * OriginalRequestIds copies the managed string array into a Java array and calls the Java method
 * directly. It then returns whatever builder that method hands back. Every member resolves its
 * Java class and methods through the shared static _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Request.Model {

	public partial class CompositeRequestModel {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='CompositeRequestModel.Builder']"
		[global::Android.Runtime.Register ("com/solretec/core/request/model/CompositeRequestModel$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Com.Solretec.Core.Request.Model.RequestModel.Builder {
			/// <summary>
			/// Per-type JNI lookup table keyed by the Java class name. Every constructor and method
			/// below finds its Java counterpart through it, and ThresholdType reports the managed
			/// type given here.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/model/CompositeRequestModel$Builder", typeof (global::Com.Solretec.Core.Request.Model.CompositeRequestModel.Builder));

			/// <summary>
			/// Raw JNI class handle for the Java builder class, taken from the cached peer type
			/// rather than looked up on each read.
			/// </summary>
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
			/// Wrapping constructor used when an existing Java reference surfaces in managed code.
			/// The transfer argument says whether this wrapper takes ownership of that reference.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='CompositeRequestModel.Builder']/constructor[@name='CompositeRequestModel.Builder' and count(parameter)=2 and parameter[1][@type='com.solretec.core.provider.timestamp.TimestampProvider'] and parameter[2][@type='com.solretec.core.provider.uuid.UUIDProvider']]"
			[Register (".ctor", "(Lcom/solretec/core/provider/timestamp/TimestampProvider;Lcom/solretec/core/provider/uuid/UUIDProvider;)V", "")]
			public unsafe Builder (global::Com.Solretec.Core.Provider.Timestamp.TimestampProvider? timestampProvider, global::Com.Solretec.Core.Provider.Uuid.UUIDProvider? uuidProvider)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// JNI signature that selects the two-provider Java constructor. It must match the
				// Java parameter types exactly, or the constructor lookup fails.
				const string __id = "(Lcom/solretec/core/provider/timestamp/TimestampProvider;Lcom/solretec/core/provider/uuid/UUIDProvider;)V";

				// A non-zero handle means this object is already bound to a Java instance, and
				// creating a second one would leave one of them unowned.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null provider is passed as a null Java reference, and the Java constructor
					// decides how to treat it.
					__args [0] = new JniArgumentValue ((timestampProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timestampProvider).Handle);
					__args [1] = new JniArgumentValue ((uuidProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uuidProvider).Handle);
					// Creation is split into two steps so the new handle is attached to this
					// wrapper between allocation and the finishing call.
					var __newObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// TransferLocalRef hands the new local reference to the wrapper, which is then
					// responsible for releasing it.
					SetHandle (__newObj.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps the managed providers reachable until the JNI calls that use their
					// handles have returned.
					global::System.GC.KeepAlive (timestampProvider);
					global::System.GC.KeepAlive (uuidProvider);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='CompositeRequestModel.Builder']/constructor[@name='CompositeRequestModel.Builder' and count(parameter)=1 and parameter[1][@type='com.solretec.core.request.model.RequestModel']]"
			[Register (".ctor", "(Lcom/solretec/core/request/model/RequestModel;)V", "")]
			public unsafe Builder (global::Com.Solretec.Core.Request.Model.RequestModel? requestModel)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Signature for the overload that takes one existing request model.
				const string __id = "(Lcom/solretec/core/request/model/RequestModel;)V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null model is passed across as a null Java reference.
					__args [0] = new JniArgumentValue ((requestModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestModel).Handle);
					var __newObj = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__newObj.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (requestModel);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core.request.model']/class[@name='CompositeRequestModel.Builder']/method[@name='originalRequestIds' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
			[Register ("originalRequestIds", "([Ljava/lang/String;)Lcom/solretec/core/request/model/CompositeRequestModel$Builder;", "")]
			public unsafe global::Com.Solretec.Core.Request.Model.CompositeRequestModel.Builder OriginalRequestIds (string[] originalRequestIds)
			{
				const string __id = "originalRequestIds.([Ljava/lang/String;)Lcom/solretec/core/request/model/CompositeRequestModel$Builder;";
				// The finally block releases this temporary Java array only when the managed array
				// was non-null.
				IntPtr native_originalRequestIds = global::Android.Runtime.JNIEnv.NewArray (originalRequestIds);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_originalRequestIds);
					// Non-virtual call, so the Java builder's own implementation of
					// originalRequestIds runs.
					var __rm = JniPeerMembers.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// The returned reference is resolved to a managed builder, which takes
					// ownership of that local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Request.Model.CompositeRequestModel.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					if (originalRequestIds != null) {
						// Copies the elements back from the Java array into the caller's array, so
						// any element the Java method replaced becomes visible. It then frees the
						// temporary reference.
						global::Android.Runtime.JNIEnv.CopyArray (native_originalRequestIds, originalRequestIds);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_originalRequestIds);
					}
					global::System.GC.KeepAlive (originalRequestIds);
				}
			}

		}
	}
}
