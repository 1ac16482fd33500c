/*
 * Exposes the Java InboxTag class to managed code through a singleton read from its static
 * INSTANCE field and four tag names held as compile-time string constants, so reading the names
 * needs no JNI call.
 */
using System;
using Android.Runtime;

namespace Com.Solretec.Inbox
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.solretec.inbox']/class[@name='InboxTag']"
	[Register ("com/solretec/inbox/InboxTag", DoNotGenerateAcw=true)]
	public sealed class InboxTag : Java.Lang.Object
	{
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.inbox']/class[@name='InboxTag']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Com.Solretec.Inbox.InboxTag Instance {
			get {
				// The key is the field name and its type signature joined by a dot, which is the
				// form StaticFields uses to find the static field.
				const string __id = "INSTANCE.Lcom/solretec/inbox/InboxTag;";
			
				// Every access reads the field again through JNI and receives a new local
				// reference.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef hands that local reference to the wrapper, which then releases
				// it, so repeated reads do not build up references.
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Inbox.InboxTag> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.inbox']/class[@name='InboxTag']/field[@name='DELETED']"
		[Register ("DELETED")]
		public const string Deleted = "deleted";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.inbox']/class[@name='InboxTag']/field[@name='OPENED']"
		[Register ("OPENED")]
		public const string Opened = "opened";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.inbox']/class[@name='InboxTag']/field[@name='PINNED']"
		[Register ("PINNED")]
		public const string Pinned = "pinned";
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.inbox']/class[@name='InboxTag']/field[@name='SEEN']"
		[Register ("SEEN")]
		public const string Seen = "seen";
		
		/// <summary>
		/// Class handle held by _members; new hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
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
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		/// <summary>
		/// Wraps an existing Java object; with no public constructor, managed code gets the object
		/// only through Instance.
		/// </summary>
		internal InboxTag (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Peer metadata bound to the Java class; the members above that touch JNI all go through
		/// it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/inbox/InboxTag", typeof (InboxTag));
	}
}
