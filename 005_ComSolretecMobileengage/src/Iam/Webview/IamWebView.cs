/*
 * Managed peer for the Java IamWebView class. Its static member table looks up the JNI type, and
 * the threshold overrides return it. The protected constructor wraps a reference already held by
 * JNI according to the transfer mode.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Webview {

	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/webview/IamWebView", DoNotGenerateAcw=true)]
	public partial class IamWebView : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/mobileengage/iam/webview/IamWebView", typeof (IamWebView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected IamWebView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
