/*
 * Wraps Java ResponseHandlersProcessor objects as managed peers. The static member table binds
 * this type to the JNI class name, and the threshold overrides report that class. The protected
 * constructor adopts a reference already held by JNI.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Response {

	[global::Android.Runtime.Register ("com/solretec/core/response/ResponseHandlersProcessor", DoNotGenerateAcw=true)]
	public partial class ResponseHandlersProcessor : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/response/ResponseHandlersProcessor", typeof (ResponseHandlersProcessor));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected ResponseHandlersProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
