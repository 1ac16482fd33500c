/*
 * Represents Java Logger objects in C#. The static member table binds the JNI class name to this
 * type, and the threshold overrides expose it. The protected constructor wraps an existing
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Util.Log {

	[global::Android.Runtime.Register ("com/solretec/core/util/log/Logger", DoNotGenerateAcw=true)]
	public partial class Logger : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/util/log/Logger", typeof (Logger));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected Logger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
