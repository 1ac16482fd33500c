/*
 * Binds a Java contact-management interface with three void methods. Each takes a completion
 * listener, which is the only way a result is reported. One clears the contact, and two set it in
 * different ways.
 */
using System;
using Android.Runtime;
using Com.Solretec.Core.Api.Result;
using Java.Interop;
using Java.Lang;

namespace Com.Solretec.Mobileengage {
	[global::Android.Runtime.Register ("com/solretec/mobileengage/MobileEngageApi", "", "Com.Solretec.Mobileengage.IMobileEngageApiInvoker")]
	public interface IMobileEngageApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("clearContact", "(Lcom/solretec/core/api/result/CompletionListener;)V", "GetClearContact_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Mobileengage.IMobileEngageApiInvoker, VelriTor.Bind")]
		void ClearContact (ICompletionListener completionListener);

		[global::Android.Runtime.Register ("setAuthenticatedContact", "(ILjava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "GetSetAuthenticatedContact_ILjava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Mobileengage.IMobileEngageApiInvoker, VelriTor.Bind")]
		void SetAuthenticatedContact (int contactFieldId, string openIdToken, ICompletionListener completionListener);

		/// <summary>
		/// Here the first argument is Ljava/lang/Integer;, a boxed object, unlike the primitive int
		/// of SetAuthenticatedContact. For field id 3, pass Java.Lang.Integer.ValueOf(3) rather
		/// than 3.
		/// </summary>
		[global::Android.Runtime.Register ("setContact", "(Ljava/lang/Integer;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "GetSetContact_Ljava_lang_Integer_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Mobileengage.IMobileEngageApiInvoker, VelriTor.Bind")]
		void SetContact (global::Java.Lang.Integer p0, string contactFieldValue, ICompletionListener completionListener);
	}
}
