/*
 * Exposes an existing Java class to .NET as a peer wrapper with no callable members of its own, so
 * a managed instance only ever wraps a Java object that arrives through the handle constructor.
 */
using System;
using Java.Interop;
using Android.Runtime;
namespace Com.Solretec.DI {
	[global::Android.Runtime.Register ("com/solretec/di/DefaultSolretecDependencies", DoNotGenerateAcw=true)]
	public class DefaultSolretecDependencies : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class by its JNI name, and class_ref and the overrides below all read
		/// from this one shared descriptor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/di/DefaultSolretecDependencies", typeof (DefaultSolretecDependencies));

		internal new static IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor, so managed code cannot create the Java object itself;
		/// transfer says whether this wrapper takes over the incoming reference.
		/// </summary>
		protected DefaultSolretecDependencies (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
