/*
 * Binds the Java class com.solretec.predict.PredictRestricted. Managed code can create it with no
 * arguments or with the loggingInstance flag, and can call clearContact and setContact on it. The
 * methods are virtual and registered with handler-getter names, so a managed subclass can override
 * them. Java calls then enter through the n_ methods, which find the managed peer and call its
 * override. Calls made from managed code go through InvokeVirtualVoidMethod using
 * name-plus-signature keys, and a temporary Java string is released after each setContact call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict {

	/// <summary>
	/// Binds the existing Java class com.solretec.predict.PredictRestricted. DoNotGenerateAcw means
	/// no Java wrapper class is generated for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/predict/PredictRestricted", DoNotGenerateAcw=true)]
	public class PredictRestricted : global::Java.Lang.Object, global::Com.Solretec.Predict.IPredictRestrictedApi {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets subclasses and the runtime wrap an existing Java reference without creating a new
		/// object.
		/// </summary>
		protected PredictRestricted (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe PredictRestricted () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java object exists and construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		[Register (".ctor", "(Z)V", "")]
		public unsafe PredictRestricted (bool loggingInstance) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes in as a Java boolean to match the "(Z)V" signature.
				__args [0] = new JniArgumentValue (loggingInstance);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Z)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				// The same argument array is passed to both creation steps, so the Java
				// constructor receives loggingInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate for Java calls to clearContact, created once by GetClearContactHandler.
		/// </summary>
		static Delegate cb_clearContact;
#pragma warning disable 0169
		static Delegate GetClearContactHandler ()
		{
			if (cb_clearContact == null)
				cb_clearContact = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearContact);
			return cb_clearContact;
		}

		/// <summary>
		/// Finds the managed peer for native__this without taking ownership of the reference, then
		/// calls ClearContact. For a managed subclass, this call reaches the override.
		/// </summary>
		static void n_ClearContact (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Solretec.Predict.PredictRestricted __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.PredictRestricted> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearContact ();
		}
#pragma warning restore 0169

		static Delegate cb_setContact_ILjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetContact_ILjava_lang_String_Handler ()
		{
			if (cb_setContact_ILjava_lang_String_ == null)
				cb_setContact_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetContact_ILjava_lang_String_);
			return cb_setContact_ILjava_lang_String_;
		}

		/// <summary>
		/// The JNI string is copied into a managed string, with a null handle giving null, before
		/// it is passed to SetContact.
		/// </summary>
		static void n_SetContact_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, int contactFieldId, IntPtr native_contactFieldValue)
		{
			global::Com.Solretec.Predict.PredictRestricted __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Predict.PredictRestricted> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? contactFieldValue = JNIEnv.GetString (native_contactFieldValue, JniHandleOwnership.DoNotTransfer);
			__this.SetContact (contactFieldId, contactFieldValue!);
		}
#pragma warning restore 0169

		[Register ("clearContact", "()V", "GetClearContactHandler")]
		public virtual unsafe void ClearContact ()
		{
			const string __id = "clearContact.()V";
			try {
				// Passing this lets the peer members pick a virtual or a non-virtual Java call
				// based on the runtime type. As a result, base.ClearContact() inside an override
				// reaches the Java code and does not loop back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("setContact", "(ILjava/lang/String;)V", "GetSetContact_ILjava_lang_String_Handler")]
		public virtual unsafe void SetContact (int contactFieldId, string? contactFieldValue)
		{
			const string __id = "setContact.(ILjava/lang/String;)V";
			// The Java string is created before the try block so the finally block always frees
			// it, even if the Java call throws.
			IntPtr native_contactFieldValue = JNIEnv.NewString (contactFieldValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The slots follow "(ILjava/lang/String;)V": first the int id, then the string
				// reference.
				__args [0] = new JniArgumentValue (contactFieldId);
				__args [1] = new JniArgumentValue (native_contactFieldValue);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_contactFieldValue);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this type. All the invocation keys above are resolved
		/// against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/predict/PredictRestricted", typeof (PredictRestricted));
	}
}
