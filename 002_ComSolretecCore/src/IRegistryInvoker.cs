/*
 * Lets managed code call register on any Java object that implements the
 * com/solretec/core/Registry interface, and routes Java calls of register on a managed
 * implementation back into its Register method. The constructor first checks the handle's Java
 * type, then keeps a global reference to the object's own runtime class. Register looks up the
 * method ID on that class the first time it runs and reuses it afterwards. Dispose releases the
 * class reference.
 */
using System;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;


namespace Com.Solretec.Core {
	[global::Android.Runtime.Register ("com/solretec/core/Registry", DoNotGenerateAcw=true)]
	internal class IRegistryInvoker : global::Java.Lang.Object, global::Com.Solretec.Core.IRegistry {
		/// <summary>
		/// Peer member table bound to the interface's Java name; java_class_ref takes the interface
		/// class from it, and Validate uses that class for its type check.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/Registry", typeof (IRegistryInvoker));
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not to the interface; set by
		/// the constructor, freed in Dispose and zero after that.
		/// </summary>
		IntPtr class_ref;
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's concrete class instead of the interface class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public static new Com.Solretec.Core.IRegistry? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Solretec.Core.IRegistry> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, before the handle is stored, so an object
			// that does not implement the interface is rejected with an InvalidCastException
			// naming both types.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.solretec.core.Registry"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting to zero after the delete means a second Dispose call does not delete the
			// same reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRegistryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference; it is promoted to a global one so it
			// outlives this call, and the local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_register_Ljava_lang_Object_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetRegister_Ljava_lang_Object_Ljava_lang_Object_Handler ()
		{
			// Builds the marshalling delegate on the first request and caches it in the static
			// field for every later one.
			if (cb_register_Ljava_lang_Object_Ljava_lang_Object_ == null)
				cb_register_Ljava_lang_Object_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_Register_Ljava_lang_Object_Ljava_lang_Object_);
			return cb_register_Ljava_lang_Object_Ljava_lang_Object_;
		}

		static void n_Register_Ljava_lang_Object_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
		{
			// The incoming handles belong to the Java caller, so they are wrapped with
			// DoNotTransfer and this method never releases them.
			global::Com.Solretec.Core.IRegistry __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.IRegistry> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? key = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_key, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.Register (key, value);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache kept per instance, filled from class_ref on the first Register call.
		/// </summary>
		IntPtr id_register_Ljava_lang_Object_Ljava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core']/interface[@name='Registry']/method[@name='register' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		public unsafe void Register (global::Java.Lang.Object? key, global::Java.Lang.Object? value)
		{
			if (id_register_Ljava_lang_Object_Ljava_lang_Object_ == IntPtr.Zero)
				id_register_Ljava_lang_Object_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "register", "(Ljava/lang/Object;Ljava/lang/Object;)V");
			// Both arguments become local references for the call and are deleted after it
			// returns.
			IntPtr native_key = JNIEnv.ToLocalJniHandle (key);
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_key);
			__args [1] = new JValue (native_value);
			JNIEnv.CallVoidMethod (Handle, id_register_Ljava_lang_Object_Ljava_lang_Object_, __args);
			JNIEnv.DeleteLocalRef (native_key);
			JNIEnv.DeleteLocalRef (native_value);
		}

	}
}
