/*
 * Managed peer for the Java UUIDProvider class. The static member table resolves the JNI type by
 * name, and the threshold overrides return that class and this type. The protected constructor
 * wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Provider.Uuid {

	[global::Android.Runtime.Register ("com/solretec/core/provider/uuid/UUIDProvider", DoNotGenerateAcw=true)]
	public partial class UUIDProvider : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/provider/uuid/UUIDProvider", typeof (UUIDProvider));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected UUIDProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
