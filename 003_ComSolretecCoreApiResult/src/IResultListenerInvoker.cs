/*
 * Wraps a Java ResultListener so C# can call its onResult. It also gives Java a native entry point
 * that forwards onResult calls to a managed implementation. Construction validates the handle and
 * holds the object's class as a global reference. Both Dispose and the lazily cached method ID in
 * OnResult depend on that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Api.Result {

	[global::Android.Runtime.Register ("com/solretec/core/api/result/ResultListener", DoNotGenerateAcw=true)]
	internal class IResultListenerInvoker : global::Java.Lang.Object, IResultListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/api/result/ResultListener", typeof (IResultListenerInvoker));

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		/// <summary>
		/// Rejects handles whose object is not a ResultListener before the base constructor takes
		/// them.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solretec.core.api.result.ResultListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Skips the delete when the class reference was never taken or has already been
			// released.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IResultListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onResult_Ljava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetOnResult_Ljava_lang_Object_Handler ()
		{
			if (cb_onResult_Ljava_lang_Object_ == null)
				cb_onResult_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnResult_Ljava_lang_Object_);
			return cb_onResult_Ljava_lang_Object_;
		}

		static void n_OnResult_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.IResultListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the compiler; a Java null result still
			// reaches OnResult as null.
			__this.OnResult (result!);
		}
#pragma warning restore 0169

		IntPtr id_onResult_Ljava_lang_Object_;
		public unsafe void OnResult (global::Java.Lang.Object result)
		{
			// The method ID is fetched from class_ref on first use and reused for later calls on
			// this instance.
			if (id_onResult_Ljava_lang_Object_ == IntPtr.Zero)
				id_onResult_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "onResult", "(Ljava/lang/Object;)V");
			JValue* __args = stackalloc JValue [1];
			// A null result becomes a zero handle, which Java receives as a null argument.
			__args [0] = new JValue ((result == null) ? IntPtr.Zero : result.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onResult_Ljava_lang_Object_, __args);
		}
	}
}
