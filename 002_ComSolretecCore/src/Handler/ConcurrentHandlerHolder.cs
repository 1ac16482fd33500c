/*
 * Lets the runtime represent Java ConcurrentHandlerHolder objects in C#. The member table is built
 * once per type from the JNI class name, and the threshold properties expose that class. The
 * handle constructor adopts an existing Java object under the given ownership.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Handler {

	[global::Android.Runtime.Register ("com/solretec/core/handler/ConcurrentHandlerHolder", DoNotGenerateAcw=true)]
	public partial class ConcurrentHandlerHolder : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/handler/ConcurrentHandlerHolder", typeof (ConcurrentHandlerHolder));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected ConcurrentHandlerHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
