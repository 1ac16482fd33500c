/*
 * Binds a generic Java callback interface so managed code can implement it and receive results as
 * Java objects.
 */
using Android.Runtime;

namespace Com.Solretec.Core.Api.Result {
	[Register ("com/solretec/core/api/result/ResultListener", "", "Com.Solretec.Core.Api.Result.IResultListenerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IResultListener : IJavaObject {

		// The Java type parameter T is erased here, so each result arrives as a plain
		// Java.Lang.Object.
		[Register ("onResult", "(Ljava/lang/Object;)V", "GetOnResult_Ljava_lang_Object_Handler:Com.Solretec.Core.Api.Result.IResultListenerInvoker, SolretecDroidBridge.CoreApi")]
		void OnResult (Java.Lang.Object result);

	}
}
