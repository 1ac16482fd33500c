/*
 * Lets C# and Java share the CompletionListener callback. The interface's Register attribute names
 * ICompletionListenerInvoker, which wraps a Java object that implements the interface. Calling
 * OnCompleted on the invoker looks up the Java method once and calls it through JNI. For a managed
 * implementation, the connector string points Java at GetOnCompleted_Ljava_lang_Throwable_Handler.
 * Its delegate enters n_OnCompleted_Ljava_lang_Throwable_, which forwards the error cause to that
 * implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Api.Result {

	[Register ("com/solretec/core/api/result/CompletionListener", "", "Com.Solretec.Core.Api.Result.ICompletionListenerInvoker")]
	public partial interface ICompletionListener : IJavaObject, IDisposable, IJavaPeerable {

		// errorCause is null when the call succeeded.
		[Register ("onCompleted", "(Ljava/lang/Throwable;)V", "GetOnCompleted_Ljava_lang_Throwable_Handler:Com.Solretec.Core.Api.Result.ICompletionListenerInvoker, SolretecDroidBridge.CoreApi")]
		void OnCompleted (global::Java.Lang.Throwable? errorCause);
	}

	[global::Android.Runtime.Register ("com/solretec/core/api/result/CompletionListener", DoNotGenerateAcw=true)]
	internal class ICompletionListenerInvoker : global::Java.Lang.Object, ICompletionListener {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/core/api/result/CompletionListener", typeof (ICompletionListenerInvoker));

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		/// <summary>
		/// Runs inside the base constructor call. A handle whose object does not implement
		/// CompletionListener therefore fails with InvalidCastException before the peer exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solretec.core.api.result.CompletionListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference taken in the constructor. Zeroing it keeps a
		/// repeated Dispose from deleting it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICompletionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Uses the object's runtime class, not the interface. The local reference is promoted
			// to a global one so it outlives this JNI frame, and the local one is then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onCompleted_Ljava_lang_Throwable_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and keeps it in the static field, so it stays reachable while
		/// Java may call it.
		/// </summary>
		static Delegate GetOnCompleted_Ljava_lang_Throwable_Handler ()
		{
			if (cb_onCompleted_Ljava_lang_Throwable_ == null)
				cb_onCompleted_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCompleted_Ljava_lang_Throwable_);
			return cb_onCompleted_Ljava_lang_Throwable_;
		}

		static void n_OnCompleted_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCause)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Core.Api.Result.ICompletionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java reference becomes null here, which is how a successful completion
			// arrives.
			var errorCause = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_errorCause, JniHandleOwnership.DoNotTransfer);
			__this.OnCompleted (errorCause);
		}
#pragma warning restore 0169

		IntPtr id_onCompleted_Ljava_lang_Throwable_;
		public unsafe void OnCompleted (global::Java.Lang.Throwable? errorCause)
		{
			if (id_onCompleted_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onCompleted_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onCompleted", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			// Null is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue ((errorCause == null) ? IntPtr.Zero : errorCause.Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onCompleted_Ljava_lang_Throwable_, __args);
		}
	}
}
