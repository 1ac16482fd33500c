/*
 * Managed peer for the Java Product class. The static member table resolves its JNI type, and the
 * threshold overrides report it. The protected constructor wraps an existing Java reference
 * instead of creating one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict.Api.Model {

	[global::Android.Runtime.Register ("com/solretec/predict/api/model/Product", DoNotGenerateAcw=true)]
	public partial class Product : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/api/model/Product", typeof (Product));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected Product (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
