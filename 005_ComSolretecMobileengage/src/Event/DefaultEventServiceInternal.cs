/*
 * Represents the Java default event service as a managed IEventServiceInternal. No callable
 * members of its own are shown here. It is built only from an existing Java reference through the
 * protected constructor, which subclasses can also use. Class and type information come from the
 * one static peer table.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Event {
	[global::Android.Runtime.Register ("com/solretec/mobileengage/event/DefaultEventServiceInternal", DoNotGenerateAcw=true)]
	public class DefaultEventServiceInternal : global::Java.Lang.Object, global::Com.Solretec.Mobileengage.Event.IEventServiceInternal {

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
		/// Protected so that derived types can wrap an existing Java object. transfer decides who
		/// owns the reference.
		/// </summary>
		protected DefaultEventServiceInternal (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI path must name the Java class, or lookups against this table fail.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/mobileengage/event/DefaultEventServiceInternal", typeof (DefaultEventServiceInternal));
	}
}
#pragma warning restore 1591
