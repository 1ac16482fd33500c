/*
 * Represents Java TimestampProvider instances as managed objects. The runtime uses the protected
 * handle constructor to wrap an existing reference. The shared static member table supplies the
 * JNI class that the threshold overrides hand back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Provider.Timestamp {

	[global::Android.Runtime.Register ("com/solretec/core/provider/timestamp/TimestampProvider", DoNotGenerateAcw=true)]
	public partial class TimestampProvider : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/provider/timestamp/TimestampProvider", typeof (TimestampProvider));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected TimestampProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
