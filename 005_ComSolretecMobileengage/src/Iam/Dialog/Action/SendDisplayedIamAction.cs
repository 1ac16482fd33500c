/*
 * Binds a second Java implementation of the dialog-shown action with the same three-string execute
 * method: a campaign id, an sid and a url. Execute makes Java local strings, calls through the
 * shared peer table and releases them in a finally block. Objects are only wrapped from existing
 * Java references by the internal constructor, and the peer table supplies the class and type
 * information.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Dialog.Action {
	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/dialog/action/SendDisplayedIamAction", DoNotGenerateAcw=true)]
	public sealed class SendDisplayedIamAction : global::Java.Lang.Object, global::Com.Solretec.Mobileengage.Iam.Dialog.Action.IOnDialogShownAction {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.mobileengage.iam.dialog.action']/class[@name='SendDisplayedIamAction']"
		[global::Android.Runtime.Register ("execute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe void Execute (string? campaignId, string? sid, string? url)
		{
			// Each argument becomes a Java local string, and null becomes a null reference.
			IntPtr native_campaignId = JNIEnv.NewString (campaignId);
			IntPtr native_sid = JNIEnv.NewString (sid);
			IntPtr native_url = JNIEnv.NewString (url);
			try {
				// The three slots must follow the Java parameter order: campaignId, sid, url.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_campaignId);
				__args [1] = new JniArgumentValue (native_sid);
				__args [2] = new JniArgumentValue (native_url);
				// A virtual call, so the implementation on the wrapped Java object is the one that
				// runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("execute.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Releases the local references whether or not the Java call succeeded.
				JNIEnv.DeleteLocalRef (native_campaignId);
				JNIEnv.DeleteLocalRef (native_sid);
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

		internal new static nint class_ref {
			get {
				// The raw handle of the Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already-existing Java object. transfer decides who owns the reference.
		/// </summary>
		internal SendDisplayedIamAction (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI path that Execute's key and the class handle are resolved against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/mobileengage/iam/dialog/action/SendDisplayedIamAction", typeof (SendDisplayedIamAction));
	}
}
#pragma warning restore 1591
