/*
 * Wraps the Java class CoreDbHelper as a managed peer, with its JNI class handle and managed type
 * resolved through the static _members for that class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Database.Helper {

	[global::Android.Runtime.Register ("com/solretec/core/database/helper/CoreDbHelper", DoNotGenerateAcw=true)]
	public partial class CoreDbHelper : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/database/helper/CoreDbHelper", typeof (CoreDbHelper));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether ownership passes to this
		/// wrapper.
		/// </summary>
		protected CoreDbHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
