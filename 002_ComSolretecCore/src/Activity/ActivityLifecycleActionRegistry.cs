/*
 * Wraps the Java class ActivityLifecycleActionRegistry so managed code can hold and pass its
 * instances; the peer members resolve through the shared _members keyed by that class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Activity {

	[global::Android.Runtime.Register ("com/solretec/core/activity/ActivityLifecycleActionRegistry", DoNotGenerateAcw=true)]
	public partial class ActivityLifecycleActionRegistry : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/activity/ActivityLifecycleActionRegistry", typeof (ActivityLifecycleActionRegistry));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Protected, so outside the binding runtime only subclasses can wrap a handle this way;
		/// the class is not sealed.
		/// </summary>
		protected ActivityLifecycleActionRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
