/*
 * Managed peer type for the Java HardwareIdProvider class. Its static member table looks up the
 * JNI class once, and ThresholdClass and ThresholdType report that class and this type. The
 * protected constructor wraps a Java reference according to the transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Provider.Hardwareid {

	[global::Android.Runtime.Register ("com/solretec/core/provider/hardwareid/HardwareIdProvider", DoNotGenerateAcw=true)]
	public partial class HardwareIdProvider : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/provider/hardwareid/HardwareIdProvider", typeof (HardwareIdProvider));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected HardwareIdProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
