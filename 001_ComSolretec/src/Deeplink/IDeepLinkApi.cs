/*
 * Binds a Java deep-link interface with one void method. The Activity, the Intent and a completion
 * listener are passed across JNI, and because the signature ends in V, the listener is the only
 * way the outcome comes back.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Solretec.Core.Api.Result;
using Java.Interop;

namespace Com.Solretec.Deeplink {
	[global::Android.Runtime.Register ("com/solretec/deeplink/DeepLinkApi", "", "Com.Solretec.Deeplink.IDeepLinkApiInvoker")]
	public interface IDeepLinkApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("trackDeepLinkOpen", "(Landroid/app/Activity;Landroid/content/Intent;Lcom/solretec/core/api/result/CompletionListener;)V", "GetTrackDeepLinkOpen_Landroid_app_Activity_Landroid_content_Intent_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Deeplink.IDeepLinkApiInvoker, VelriTor.Bind")]
		void TrackDeepLinkOpen (global::Android.App.Activity activity, global::Android.Content.Intent intent, ICompletionListener completionListener);
	}
}
