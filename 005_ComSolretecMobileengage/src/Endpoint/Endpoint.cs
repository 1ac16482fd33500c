/*
 * Gives managed code the Java singleton that builds service base addresses, plus four fixed host
 * strings declared as C# constants. Instance reads the Java static field each time it is accessed.
 * The five base methods call the Java implementation non-virtually on that object. Each
 * string-taking method converts its argument to a Java local string, invokes the method, copies
 * the Java result back to a managed string and frees the local reference in a finally block. The
 * hosts are C# const, so their values are compiled into any assembly that uses them, and callers
 * must be rebuilt to see a change.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Endpoint {
	[global::Android.Runtime.Register ("com/solretec/mobileengage/endpoint/Endpoint", DoNotGenerateAcw=true)]
	public sealed class Endpoint : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/field[@name='DEEP_LINK']"
		[global::Android.Runtime.Register ("DEEP_LINK")]
		public const string DeepLink = (string) "https://deep-link.eservice.solretec.net";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/field[@name='ME_CLIENT_HOST']"
		[global::Android.Runtime.Register ("ME_CLIENT_HOST")]
		public const string MeClientHost = (string) "https://me-client.eservice.solretec.net";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/field[@name='ME_EVENT_HOST']"
		[global::Android.Runtime.Register ("ME_EVENT_HOST")]
		public const string MeEventHost = (string) "https://mobile-events.eservice.solretec.net";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/field[@name='ME_V3_INBOX_HOST']"
		[global::Android.Runtime.Register ("ME_V3_INBOX_HOST")]
		public const string MeV3InboxHost = (string) "https://me-inbox.eservice.solretec.net/v3";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/field[@name='INSTANCE']"
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Solretec.Mobileengage.Endpoint.Endpoint Instance {
			get {
				// The static field is fetched anew on every access. TransferLocalRef hands the
				// field's local reference to the wrapper so it is not left in the JNI local table.
				return global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Endpoint.Endpoint> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/solretec/mobileengage/endpoint/Endpoint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/method[@name='clientBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("clientBase", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? ClientBase (string? applicationCode)
		{
			// A null applicationCode becomes a null Java reference, not an empty string, so the
			// Java method receives null.
			IntPtr native_applicationCode = JNIEnv.NewString (applicationCode);
			try {
				// A one-slot argument array on the stack. It lives only for this call and needs no
				// heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_applicationCode);
				// Nonvirtual dispatch runs the Java class's own clientBase. The key's signature
				// must match the Java method: one String in, one String out.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("clientBase.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				// TransferLocalRef lets GetString free the returned local reference after copying
				// it. A null Java result gives a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the call throws, so repeated calls do not pile up argument
				// references in the JNI local table.
				JNIEnv.DeleteLocalRef (native_applicationCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/method[@name='deepLinkBase' and count(parameter)=0]"
		[global::Android.Runtime.Register ("deepLinkBase", "()Ljava/lang/String;", "")]
		public unsafe string? DeepLinkBase ()
		{
			// No arguments, so null is passed as the argument pointer and there is no local
			// reference to free. The result is copied and released the same way as in ClientBase.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("deepLinkBase.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/method[@name='eventBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("eventBase", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? EventBase (string? applicationCode)
		{
			// Same convert, invoke, copy and free sequence as ClientBase; only the Java method key
			// differs.
			IntPtr native_applicationCode = JNIEnv.NewString (applicationCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_applicationCode);
				// The key selects eventBase with one String parameter and a String result.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("eventBase.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/method[@name='geofencesBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("geofencesBase", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? GeofencesBase (string? applicationCode)
		{
			// Same pattern again, here for the geofences base built from the application code.
			IntPtr native_applicationCode = JNIEnv.NewString (applicationCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_applicationCode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("geofencesBase.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/method[@name='inboxBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("inboxBase", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? InboxBase (string? applicationCode)
		{
			// Same pattern, for the inbox base. The argument reference is freed in finally
			// whatever the call does.
			IntPtr native_applicationCode = JNIEnv.NewString (applicationCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_applicationCode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("inboxBase.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.endpoint']/class[@name='Endpoint']/method[@name='inlineInAppBase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("inlineInAppBase", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe string? InlineInAppBase (string? applicationCode)
		{
			// Same pattern, for the inline base. A null code is passed through to Java as null.
			IntPtr native_applicationCode = JNIEnv.NewString (applicationCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_applicationCode);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("inlineInAppBase.(Ljava/lang/String;)Ljava/lang/String;", this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_applicationCode);
			}
		}

		/// <summary>
		/// The raw handle of the Java class, taken from the shared peer table.
		/// </summary>
		internal new static nint class_ref {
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
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType both come from the same peer table, so the Java
			// class and the managed type stay paired.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. Instance relies on this constructor when it turns the
		/// static field into a managed object.
		/// </summary>
		internal Endpoint (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Every method and field key above is resolved against the class at this JNI path.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/mobileengage/endpoint/Endpoint", typeof (Endpoint));
	}
}
#pragma warning restore 1591
