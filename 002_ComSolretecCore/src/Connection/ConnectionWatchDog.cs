/*
 * Wraps the Java class ConnectionWatchDog as a managed peer; its class handle and managed type
 * both come from the static _members entry for that class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Connection {

	[global::Android.Runtime.Register ("com/solretec/core/connection/ConnectionWatchDog", DoNotGenerateAcw=true)]
	public partial class ConnectionWatchDog : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/connection/ConnectionWatchDog", typeof (ConnectionWatchDog));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Protected and unsealed, so subclasses can wrap an existing handle through it.
		/// </summary>
		protected ConnectionWatchDog (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
