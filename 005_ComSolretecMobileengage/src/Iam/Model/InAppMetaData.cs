/*
 * Lets the runtime wrap Java InAppMetaData objects. The member table binds the JNI class name to
 * this type once, and the threshold properties expose both. The protected constructor adopts an
 * existing reference under the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Model {

	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/model/InAppMetaData", DoNotGenerateAcw=true)]
	public partial class InAppMetaData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/model/InAppMetaData", typeof (InAppMetaData));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected InAppMetaData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
