#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Solretec.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.core']/interface[@name='CoreCompletionHandler']"
	[Register ("com/solretec/core/CoreCompletionHandler", "", "Com.Solretec.Core.ICoreCompletionHandlerInvoker")]
	public partial interface ICoreCompletionHandler : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core']/interface[@name='CoreCompletionHandler']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solretec.core.response.ResponseModel']]"
		[Register ("onError", "(Ljava/lang/String;Lcom/solretec/core/response/ResponseModel;)V", "GetOnError_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_Handler:Com.Solretec.Core.ICoreCompletionHandlerInvoker, VelriTor.Core")]
		void OnError (string id, global::Com.Solretec.Core.Response.ResponseModel responseModel);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core']/interface[@name='CoreCompletionHandler']/method[@name='onError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Exception']]"
		[Register ("onError", "(Ljava/lang/String;Ljava/lang/Exception;)V", "GetOnError_Ljava_lang_String_Ljava_lang_Exception_Handler:Com.Solretec.Core.ICoreCompletionHandlerInvoker, VelriTor.Core")]
		void OnError (string id, global::Java.Lang.Exception cause);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core']/interface[@name='CoreCompletionHandler']/method[@name='onSuccess' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.solretec.core.response.ResponseModel']]"
		[Register ("onSuccess", "(Ljava/lang/String;Lcom/solretec/core/response/ResponseModel;)V", "GetOnSuccess_Ljava_lang_String_Lcom_solretec_core_response_ResponseModel_Handler:Com.Solretec.Core.ICoreCompletionHandlerInvoker, VelriTor.Core")]
		void OnSuccess (string id, global::Com.Solretec.Core.Response.ResponseModel responseModel);
	}
}
#pragma warning restore 1591
