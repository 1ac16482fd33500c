/*
 * Managed peer for the Java class com/solretec/core/device/DeviceInfo. The static member table
 * resolves that Java type, and the threshold overrides report it to the runtime. The protected
 * constructor wraps an existing Java reference instead of creating one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Device {

	[global::Android.Runtime.Register ("com/solretec/core/device/DeviceInfo", DoNotGenerateAcw=true)]
	public partial class DeviceInfo : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/device/DeviceInfo", typeof (DeviceInfo));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected DeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
