/*
 * Bridges the dialog-shown action interface in both directions. Going out, Execute finds the Java
 * execute method ID on the wrapped object's own class once, caches it, converts the three strings
 * to Java local references and calls the method. Coming in, the handler getter lazily builds one
 * delegate over n_Execute. That delegate turns the raw Java receiver and strings into managed
 * values and calls the interface's Execute. The constructor validates the handle and caches its
 * class as a global reference, which Dispose releases.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Iam.Dialog.Action {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.mobileengage.iam.dialog.action']/interface[@name='OnDialogShownAction']"
	[global::Android.Runtime.Register ("com/solretec/mobileengage/iam/dialog/action/OnDialogShownAction", DoNotGenerateAcw=true)]
	internal class IOnDialogShownActionInvoker : global::Java.Lang.Object, IOnDialogShownAction {

		/// <summary>
		/// A global reference to the object's concrete class. Execute also uses it for the method
		/// ID lookup.
		/// </summary>
		nint class_ref;

		static nint java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IOnDialogShownAction GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IOnDialogShownAction> (handle, transfer);
		}

		static nint Validate (nint handle)
		{
			// Throws InvalidCastException before the base constructor runs if the object does not
			// implement the Java interface.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					 global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.solretec.mobileengage.iam.dialog.action.OnDialogShownAction"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero keeps a repeated Dispose from deleting the global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IOnDialogShownActionInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives this call, then
			// freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref   = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// One delegate shared by all instances. It is created on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetExecute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			// Wrapping n_Execute through JNINativeWrapper.CreateDelegate gives a delegate that can
			// be handed to native code.
			if (cb_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_Execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Takes the raw JNI arguments in order: the environment, the receiver, then three string
		/// references. Every handle is borrowed, so none is freed here.
		/// </summary>
		static void n_Execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			// DoNotTransfer leaves the receiver reference with the caller, and the managed peer is
			// found or created for it.
			global::Com.Solretec.Mobileengage.Iam.Dialog.Action.IOnDialogShownAction __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Mobileengage.Iam.Dialog.Action.IOnDialogShownAction> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Each string is copied into a managed string. A null reference gives null.
			string p0 = Android.Runtime.JNIEnv.GetString (native_p0, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p1 = Android.Runtime.JNIEnv.GetString (native_p1, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p2 = Android.Runtime.JNIEnv.GetString (native_p2, Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Dispatches through the interface, so the managed implementation behind the receiver
			// handles the call.
			__this.Execute (p0, p1, p2);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the execute method ID; zero until the first call.
		/// </summary>
		IntPtr id_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void Execute (string? p0, string? p1, string? p2)
		{
			// The lookup uses class_ref, the object's concrete class. The signature must be three
			// Strings returning void.
			if (id_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "execute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			// Null strings become null Java references.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			// The order of the JValue slots must match the Java parameter order p0, p1, p2.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			__args [2] = new JValue (native_p2);
			// A virtual JNI call on the wrapped object, so the Java object's own execute runs.
			JNIEnv.CallVoidMethod (Handle, id_execute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			// Frees the three local string references made above once the call returns.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p2);
		}

		/// <summary>
		/// The JNI path of the interface, which java_class_ref and Validate check against.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/solretec/mobileengage/iam/dialog/action/OnDialogShownAction", typeof (IOnDialogShownActionInvoker));
	}

}
#pragma warning restore 1591
