/*
 * Wraps the Java enum TriggerType as a Java.Lang.Enum subclass bound through the shared _members
 * for that class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Database.Trigger {

	[global::Android.Runtime.Register ("com/solretec/core/database/trigger/TriggerType", DoNotGenerateAcw=true)]
	public sealed partial class TriggerType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/trigger/TriggerType", typeof (TriggerType));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Internal, so only code in this assembly can wrap a Java handle as a TriggerType.
		/// </summary>
		internal TriggerType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
