/*
 * Lets managed code create and hold a Java task object built from a request model, a connection
 * provider and a timestamp provider. The public constructor passes the three objects to the
 * matching Java constructor as JNI handles and binds the new Java object to this instance. It
 * keeps the managed arguments alive until construction ends. The protected constructor instead
 * wraps a Java object that already exists. The nested Companion class wraps the Java
 * RequestTask$Companion class and carries only the peer plumbing that ties it to that class.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Request {
	[global::Android.Runtime.Register ("com/solretec/core/request/RequestTask", DoNotGenerateAcw=true)]
	public partial class RequestTask : global::Java.Lang.Object {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Heavily depends on reflection and custom attributes.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Has its own JniPeerMembersAttribute with the annotations.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/RequestTask", typeof (RequestTask));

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
		/// Wraps an existing Java handle; transfer decides whether this instance takes over the
		/// reference.
		/// </summary>
		protected RequestTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/solretec/core/request/model/RequestModel;Lcom/solretec/core/connection/ConnectionProvider;Lcom/solretec/core/provider/timestamp/TimestampProvider;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Heavily depends on reflection and custom attributes.")]
		public unsafe RequestTask (global::Com.Solretec.Core.Request.Model.RequestModel? requestModel, global::Com.Solretec.Core.Connection.ConnectionProvider? connectionProvider, global::Com.Solretec.Core.Provider.Timestamp.TimestampProvider? timestampProvider) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a subclass constructor already created and bound the Java object, nothing more is
			// done here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Null arguments become IntPtr.Zero, so Java sees null for any missing model or
				// provider.
				__args [0] = new JniArgumentValue ((requestModel == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requestModel).Handle);
				__args [1] = new JniArgumentValue ((connectionProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) connectionProvider).Handle);
				__args [2] = new JniArgumentValue ((timestampProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timestampProvider).Handle);
				// The signature string must match the Java constructor and list its parameter
				// types in the same order as __args, or the constructor lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/solretec/core/request/model/RequestModel;Lcom/solretec/core/connection/ConnectionProvider;Lcom/solretec/core/provider/timestamp/TimestampProvider;)V", GetType (), __args);
				// Binding the returned local reference before FinishCreateInstance lets the Java
				// constructor run against this instance's handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/solretec/core/request/model/RequestModel;Lcom/solretec/core/connection/ConnectionProvider;Lcom/solretec/core/provider/timestamp/TimestampProvider;)V", this, __args);
			} finally {
				// __args holds only raw handles, so the three managed wrappers stay reachable
				// until the Java constructor has returned.
				GC.KeepAlive (requestModel);
				GC.KeepAlive (connectionProvider);
				GC.KeepAlive (timestampProvider);
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Heavily depends on reflection and custom attributes.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Has its own JniPeerMembersAttribute with the annotations.")]
		[global::Android.Runtime.Register ("com/solretec/core/request/RequestTask$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Raw JNI handle for the Companion class, resolved through its own _members table.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// A separate table from RequestTask's, because the nested Java class has its own JNI
			/// path, with $ marking the nesting.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/RequestTask$Companion", typeof (RequestTask.Companion));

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
			/// Wraps an existing Java object rather than creating one; being internal, code outside
			/// this assembly cannot call it.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}
	}
}
