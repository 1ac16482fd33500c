/*
 * Managed peer for an existing Java activity class, letting .NET code create and hold instances of
 * it. A static peer-members object keyed by the JNI class name supplies the Java class handle and
 * managed type that the base activity needs. It also drives the two-step creation of a new Java
 * instance in the public constructor.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec
{
	[Register("com/solretec/NotificationOpenedActivity", DoNotGenerateAcw = true)]
	public sealed class NotificationOpenedActivity : Android.App.Activity
	{
		/// <summary>
		/// The JNI name here must match the Register attribute, because members and the class
		/// reference are resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/solretec/NotificationOpenedActivity", typeof(NotificationOpenedActivity));

		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer tells the base class whether this peer
		/// takes over releasing the given reference.
		/// </summary>
		internal NotificationOpenedActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "()V", "")]
		public unsafe NotificationOpenedActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, so creating
			// a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The "()V" signature selects the Java no-argument constructor, matching the Register
			// attribute on this constructor.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// The new object's local reference is bound to this peer before FinishCreateInstance
			// runs, and TransferLocalRef makes the peer responsible for that reference.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}
	}
}
