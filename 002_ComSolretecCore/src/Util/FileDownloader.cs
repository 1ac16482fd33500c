/*
 * Managed peer for the Java FileDownloader class. Its static member table resolves the JNI type,
 * and the threshold overrides report it. The protected constructor wraps an existing Java
 * reference according to the transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Util {

	[global::Android.Runtime.Register ("com/solretec/core/util/FileDownloader", DoNotGenerateAcw=true)]
	public partial class FileDownloader : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/util/FileDownloader", typeof (FileDownloader));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected FileDownloader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
