/*
 * Wraps the Java enum ActivityLifecycleAction$ActivityLifecycle as a Java.Lang.Enum subclass;
 * ThresholdClass and ThresholdType tie it to that Java class and this managed type through the
 * shared _members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Activity {

	[global::Android.Runtime.Register ("com/solretec/core/activity/ActivityLifecycleAction$ActivityLifecycle", DoNotGenerateAcw=true)]
	public sealed partial class ActivityLifecycleActionActivityLifecycle : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/activity/ActivityLifecycleAction$ActivityLifecycle", typeof (ActivityLifecycleActionActivityLifecycle));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Internal, so code outside this assembly cannot wrap a handle as this enum directly.
		/// </summary>
		internal ActivityLifecycleActionActivityLifecycle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
