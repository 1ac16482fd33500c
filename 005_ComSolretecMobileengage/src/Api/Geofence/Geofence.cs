/*
 * Managed peer for the Java Geofence class. The static member table resolves the JNI type by name,
 * and the threshold overrides report that class and this type. The protected constructor wraps an
 * existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Api.Geofence {

	[global::Android.Runtime.Register ("com/solretec/mobileengage/api/geofence/Geofence", DoNotGenerateAcw=true)]
	public partial class Geofence : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/api/geofence/Geofence", typeof (Geofence));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected Geofence (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
