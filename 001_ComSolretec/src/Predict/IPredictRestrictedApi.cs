/*
 * Binds a Java interface that sets or clears a contact with no completion listener. This differs
 * from IMobileEngageApi, whose calls of the same names each take one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Predict {
	[global::Android.Runtime.Register ("com/solretec/predict/PredictRestrictedApi", "", "Com.Solretec.Predict.IPredictRestrictedApiInvoker")]
	public interface IPredictRestrictedApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("clearContact", "()V", "GetClearContactHandler:Com.Solretec.Predict.IPredictRestrictedApiInvoker, VelriTor.Bind")]
		void ClearContact ();

		/// <summary>
		/// contactFieldId is a primitive int (I), unlike the boxed Integer taken by
		/// IMobileEngageApi.SetContact.
		/// </summary>
		[global::Android.Runtime.Register ("setContact", "(ILjava/lang/String;)V", "GetSetContact_ILjava_lang_String_Handler:Com.Solretec.Predict.IPredictRestrictedApiInvoker, VelriTor.Bind")]
		void SetContact (int contactFieldId, string contactFieldValue);
	}
}
