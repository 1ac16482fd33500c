/*
 * Binds a Java class that implements the engagement API so managed code can construct it and call
 * its contact methods. The public constructors create the Java object through _members unless a
 * handle already exists. Each method packs its arguments into a stack block and invokes the Java
 * method through the peer members. It then deletes any Java string it made and keeps the managed
 * wrappers it passed reachable until the call returns. Null reference arguments become zero
 * handles, which Java receives as null.
 */
namespace Com.Solretec.Mobileengage
{
	[global::Android.Runtime.Register ("com/solretec/mobileengage/MobileEngage", DoNotGenerateAcw=true)]
	public sealed class MobileEngage : global::Java.Lang.Object, IMobileEngageApi {
		/// <summary>
		/// Class handle held by _members; new hides the base member of the same name.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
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
		/// Wraps an existing Java object handle; transfer decides whether this wrapper takes over
		/// the reference.
		/// </summary>
		internal MobileEngage (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates an instance of <c>MobileEngage</c>
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe MobileEngage () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If the handle is already set, building another Java object would leave it unbound,
			// so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			
			// StartCreateInstance creates the Java object for this managed type. SetHandle then
			// binds it to the wrapper and takes the returned local reference, and
			// FinishCreateInstance completes construction with the same signature and arguments.
			// The three steps must keep this order.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			this.SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Creates an instance of <c>MobileEngage</c>
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Z)V", "")]
		public unsafe MobileEngage (bool loggingInstance) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;
			
			// The flag is passed as a JNI boolean to match the (Z)V signature, and the same block
			// goes to both creation steps.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (loggingInstance);
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
			this.SetHandle (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
		}

		/// <summary>
		/// Peer metadata for the Java class; the method keys passed to it are the Java name and
		/// signature joined by a dot.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/mobileengage/MobileEngage", typeof (MobileEngage));
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage']/class[@name='MobileEngage']/method[@name='clearContact' and count(parameter)=1 and parameter[1][@type='com.solretec.core.api.result.CompletionListener']]"
		[global::Android.Runtime.Register ("clearContact", "(Lcom/solretec/core/api/result/CompletionListener;)V", "")]
		public unsafe void ClearContact (global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			try {
				// A null listener is sent as a zero handle; otherwise its existing handle is
				// borrowed, so nothing needs deleting.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((completionListener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
				// Dispatches virtually on the Java object, so an override in a Java subclass is
				// the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("clearContact.(Lcom/solretec/core/api/result/CompletionListener;)V", this, __args);
			} finally {
				// Keeps the listener's managed wrapper reachable until the Java call returns, so
				// collection cannot release the handle held in __args during the call.
				global::System.GC.KeepAlive (completionListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage']/class[@name='MobileEngage']/method[@name='setAuthenticatedContact' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.solretec.core.api.result.CompletionListener']]"
		[global::Android.Runtime.Register ("setAuthenticatedContact", "(ILjava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "")]
		public unsafe void SetAuthenticatedContact (int contactFieldId, string? openIdToken, global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			// Created before the try so the finally can delete it on any exit; a null token gives
			// a zero handle, which Java receives as null.
			global::System.IntPtr native_openIdToken = global::Android.Runtime.JNIEnv.NewString (openIdToken);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (contactFieldId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_openIdToken);
				__args [2] = new global::Java.Interop.JniArgumentValue ((completionListener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setAuthenticatedContact.(ILjava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_openIdToken);
				global::System.GC.KeepAlive (completionListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage']/class[@name='MobileEngage']/method[@name='setContact' and count(parameter)=3 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.solretec.core.api.result.CompletionListener']]"
		[global::Android.Runtime.Register ("setContact", "(Ljava/lang/Integer;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "")]
		public unsafe void SetContact (global::Java.Lang.Integer? contactFieldId, string contactFieldValue, global::Com.Solretec.Core.Api.Result.ICompletionListener? completionListener)
		{
			// Created before the try so the finally deletes it both on a normal return and on an
			// exception.
			global::System.IntPtr native_contactFieldValue = global::Android.Runtime.JNIEnv.NewString (contactFieldValue);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null Integer reaches Java as null, a value the primitive int of
				// SetAuthenticatedContact cannot express.
				__args [0] = new global::Java.Interop.JniArgumentValue ((contactFieldId == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) contactFieldId).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_contactFieldValue);
				__args [2] = new global::Java.Interop.JniArgumentValue ((completionListener == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setContact.(Ljava/lang/Integer;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_contactFieldValue);
				// Both borrowed wrappers stay reachable until after the call, since only their raw
				// handles sit in __args.
				global::System.GC.KeepAlive (contactFieldId);
				global::System.GC.KeepAlive (completionListener);
			}
		}
	}
}
