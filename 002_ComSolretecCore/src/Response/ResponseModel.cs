/*
 * Managed peer for the Java ResponseModel class. The member table resolves the JNI type once, and
 * the threshold overrides report it. The protected constructor wraps an existing Java reference
 * under the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Response {

	[global::Android.Runtime.Register ("com/solretec/core/response/ResponseModel", DoNotGenerateAcw=true)]
	public partial class ResponseModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/response/ResponseModel", typeof (ResponseModel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected ResponseModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
