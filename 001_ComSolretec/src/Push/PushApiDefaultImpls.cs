/*
 * Managed peer for the nested Java class PushApi$DefaultImpls, which binds no methods of its own.
 * Its static peer-members object supplies the Java class handle and managed type to the base
 * object. The internal constructor wraps a Java reference obtained elsewhere, with transfer
 * deciding who releases it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Push
{
	[Register("com/solretec/push/PushApi$DefaultImpls", DoNotGenerateAcw = true)]
	public sealed class PushApiDefaultImpls : Java.Lang.Object
	{
		/// <summary>
		/// This JNI name matches both the Register attribute and the push package entry in the type
		/// registrations, which map it back to this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/solretec/push/PushApi$DefaultImpls", typeof(PushApiDefaultImpls));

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

		internal PushApiDefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
