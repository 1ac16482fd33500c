/*
 * Lets the runtime wrap Java ShardModel objects. The static member table ties the JNI class name
 * to this type, and the threshold properties return both. The protected constructor adopts an
 * existing reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Shard {

	[global::Android.Runtime.Register ("com/solretec/core/shard/ShardModel", DoNotGenerateAcw=true)]
	public partial class ShardModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/shard/ShardModel", typeof (ShardModel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected ShardModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
