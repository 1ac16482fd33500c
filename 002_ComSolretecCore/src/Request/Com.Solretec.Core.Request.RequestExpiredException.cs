/*
 * Exposes a Java exception that carries a message and an endpoint string, so managed code can
 * throw or catch it and read the endpoint. The public constructor turns both strings into
 * temporary JNI local references and has the Java runtime run the two-string constructor. It then
 * binds the new Java object to this instance and frees the temporaries. Endpoint calls Java
 * getEndpoint virtually, and n_GetEndpoint is the reverse path that lets Java reach a managed
 * override of Endpoint. Every lookup goes through the single static _members table, keyed by the
 * JNI class path.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Request {
	[global::Android.Runtime.Register ("com/solretec/core/request/RequestExpiredException", DoNotGenerateAcw=true)]
	public partial class RequestExpiredException : global::Java.Lang.Exception {

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Heavily depends on reflection and custom attributes.")]
		[global::System.Diagnostics.CodeAnalysis.UnconditionalSuppressMessage ("Trimming", "IL2026:Using member 'Java.Interop.JniPeerMembers.JniPeerTypeManager.RegisterNativeMembers(Java.Interop.JniType, Type, string)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code. Types might be removed.", Justification = "Has its own JniPeerMembersAttribute with the annotations.")]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/RequestExpiredException", typeof (RequestExpiredException));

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
		/// Wraps an existing Java exception handle; transfer decides whether this instance takes
		/// over that JNI reference.
		/// </summary>
		protected RequestExpiredException (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe RequestExpiredException (string? message, string? endpoint) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor may already have created and bound the Java object, so a
			// second one is not made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_message = JNIEnv.NewString (message);
			IntPtr native_endpoint = JNIEnv.NewString (endpoint);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_endpoint);
				// The Java constructor is picked by its JNI signature; passing GetType() lets a
				// managed subclass be instantiated through its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// TransferLocalRef makes this instance own the returned local reference, and it
				// has to be bound before FinishCreateInstance runs the constructor against this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// The two strings are only needed for the call, so their local references are
				// freed whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_message);
				JNIEnv.DeleteLocalRef (native_endpoint);
			}
		}

		static Delegate? cb_getEndpoint;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Endpoint; the runtime calls it when registering a
		/// managed override, and the delegate is built once and then reused.
		/// </summary>
		static Delegate GetGetEndpointHandler ()
		{
			if (cb_getEndpoint is null)
				cb_getEndpoint = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndpoint);
			return cb_getEndpoint;
		}

		static IntPtr n_GetEndpoint (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the Java caller's reference to this with the caller.
			var __this = global::Java.Lang.Object.GetObject<Com.Solretec.Core.Request.RequestExpiredException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Endpoint);
		}
#pragma warning restore 0169

		public virtual unsafe string? Endpoint {
			[global::Android.Runtime.Register ("getEndpoint", "()Ljava/lang/String;", "GetGetEndpointHandler")]
			get {
				const string __id = "getEndpoint.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string and releases its local reference; a null Java
				// result gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
