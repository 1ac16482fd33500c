/*
 * Lets managed code call trackDeepLinkOpen on a Java object implementing
 * com/solretec/deeplink/DeepLinkApi, and lets Java call it on a managed implementation. The
 * constructor validates the handle and keeps a global reference to the object's class.
 * TrackDeepLinkOpen resolves its method ID against that class on first use and passes three
 * handles. n_TrackDeepLinkOpen turns Java's three handles back into managed objects and forwards
 * them. Dispose frees the class reference, so calls must come before it.
 */
using System;
using Android.Runtime;
using Com.Solretec.Core.Api.Result;
using Java.Interop;

namespace Com.Solretec.Deeplink {

	[global::Android.Runtime.Register ("com/solretec/deeplink/DeepLinkApi", DoNotGenerateAcw=true)]
	internal class IDeepLinkApiInvoker : global::Java.Lang.Object, global::Com.Solretec.Deeplink.IDeepLinkApi {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/solretec/deeplink/DeepLinkApi", typeof (IDeepLinkApiInvoker));

		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass => class_ref;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		IntPtr class_ref;

		/// <summary>
		/// Runs before the base constructor, so a handle to another Java type fails with
		/// InvalidCastException before any reference is taken.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.solretec.deeplink.DeepLinkApi"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it keeps a repeated Dispose from deleting the same
		/// global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The class's local reference is promoted to a global one that outlives this JNI frame,
		/// and the local copy is freed right away.
		/// </summary>
		public IDeepLinkApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Built once on first request from n_TrackDeepLinkOpen, using the callback shape that
		/// takes three object handles and returns nothing, then reused.
		/// </summary>
		static Delegate? cb_trackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_;
#pragma warning disable 0169
		static Delegate GetTrackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_Handler ()
		{
			if (cb_trackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_ == null)
				cb_trackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_TrackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_);
			return cb_trackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_;
		}

		/// <summary>
		/// All four references belong to the Java caller, hence DoNotTransfer; a null activity,
		/// intent or listener arrives as null despite the !.
		/// </summary>
		static void n_TrackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_activity, IntPtr native_intent, IntPtr native_completionListener)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Solretec.Deeplink.IDeepLinkApi> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var activity = global::Java.Lang.Object.GetObject<global::Android.App.Activity> (native_activity, JniHandleOwnership.DoNotTransfer);
			var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			var completionListener = global::Java.Lang.Object.GetObject<ICompletionListener> (native_completionListener, JniHandleOwnership.DoNotTransfer);
			__this.TrackDeepLinkOpen (activity!, intent!, completionListener!);
		}
#pragma warning restore 0169

		IntPtr id_trackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_;
		public unsafe void TrackDeepLinkOpen (global::Android.App.Activity activity, global::Android.Content.Intent intent, ICompletionListener completionListener)
		{
			if (id_trackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_ == IntPtr.Zero)
				id_trackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_ = JNIEnv.GetMethodID (class_ref, "trackDeepLinkOpen", "(Landroid/app/Activity;Landroid/content/Intent;Lcom/solretec/core/api/result/CompletionListener;)V");
			// Each null argument becomes Java null; the other handles are borrowed from existing
			// wrappers, not created here, so nothing is deleted after the call.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue ((activity == null) ? IntPtr.Zero : activity.Handle);
			__args [1] = new JValue ((intent == null) ? IntPtr.Zero : intent.Handle);
			__args [2] = new JValue ((completionListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) completionListener).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_trackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_, __args);
		}
	}
}
