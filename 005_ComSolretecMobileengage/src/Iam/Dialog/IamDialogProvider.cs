/*
 * Represents a Java dialog provider class as a managed type with no callable members of its own
 * here. It can only wrap an existing Java reference through the protected constructor, which
 * derived types can also use. Class and type information come from the single static peer table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Dialog {
	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/dialog/IamDialogProvider", DoNotGenerateAcw=true)]
	public class IamDialogProvider : global::Java.Lang.Object {

		internal new static nint class_ref {
			get {
				// The Java class handle, resolved through the peer table.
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so derived managed types can wrap existing Java objects.
		/// </summary>
		protected IamDialogProvider (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI path must match the Java class name for the handle lookups to succeed.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/solretec/mobileengage/iam/dialog/IamDialogProvider", typeof (IamDialogProvider));
	}
}
#pragma warning restore 1591
