/*
 * Managed peers for the Java RequestModel class and its nested Builder class. Each type keeps its
 * own static member table, so JNI lookups and the threshold properties resolve against the right
 * Java class. Each type also has a protected constructor that wraps an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Request.Model {

	[global::Android.Runtime.Register ("com/solretec/core/request/model/RequestModel", DoNotGenerateAcw=true)]
	public partial class RequestModel : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/model/RequestModel", typeof (RequestModel));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected RequestModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register ("com/solretec/core/request/model/RequestModel$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// The dollar sign in the JNI name is how Java names a nested class. This field hides
			/// the outer _members inside Builder, so Builder's overrides resolve the Builder class
			/// and not RequestModel.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/request/model/RequestModel$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			protected override global::System.Type ThresholdType => _members.ManagedPeerType;

			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
