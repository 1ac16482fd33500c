/*
 * Binds a Java class through a wrapper that carries no members of its own, only the links every
 * bound type needs. A single static table holds the class name and the managed type. Every
 * property here reads from that table, so the handle and type checks agree. The class is sealed
 * and its constructor internal, so an instance exists only when the runtime wraps a Java object of
 * this class.
 */
using Com.Solretec.Mobileengage.Iam.Jsbridge;
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Jsbridge {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.mobileengage.iam.jsbridge']/class[@name='OnCloseListenerKt']"
	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/jsbridge/OnCloseListenerKt", DoNotGenerateAcw=true)]
	public sealed class OnCloseListenerKt : global::Java.Lang.Object {
		/// <summary>
		/// Handle for the OnCloseListenerKt Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mirroring Java class hierarchy so that the JNI-based peer member lookups work out of the box")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Member table the base class needs for JNI calls made through this wrapper.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mirroring Java class hierarchy so that the JNI-based peer member lookups work out of the box")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Java class handle the base class uses as its reference point for type checks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Style", "IDE1006:Naming Styles", Justification = "Mirroring Java class hierarchy so that the JNI-based peer member lookups work out of the box")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Managed type from the same table, paired with ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime-only constructor that wraps an existing Java reference under the given ownership
		/// rule.
		/// </summary>
		internal OnCloseListenerKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static table binding this wrapper to its Java class by exact name. Everything above
		/// reads from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/jsbridge/OnCloseListenerKt", typeof (OnCloseListenerKt));
	}
}
