/*
 * Binds a Java product-recommendation and tracking interface. RecommendProducts always takes a
 * Logic first and a result listener last. Its overloads cover every combination of three optional
 * arguments, given in this order: a filter list, an int limit and an availability-zone string. The
 * track methods return void and take no listener, so they report no outcome to the caller.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solretec.Core.Api.Result;
using Com.Solretec.Predict.Api.Model;
using Java.Interop;

namespace Com.Solretec.Predict {
	[global::Android.Runtime.Register ("com/solretec/predict/PredictApi", "", "Com.Solretec.Predict.IPredictApiInvoker")]
	public interface IPredictApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// All eight RecommendProducts overloads share one Java name. Only their JNI signatures
		/// separate them, so each Register string must match its C# parameter list exactly.
		/// </summary>
		[global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Lcom_solretec_core_api_result_ResultListener_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void RecommendProducts (ILogic logic, IResultListener resultListener);

		[global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;ILcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILcom_solretec_core_api_result_ResultListener_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void RecommendProducts (ILogic logic, int limit, IResultListener resultListener);

		[global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void RecommendProducts (ILogic logic, int limit, string? availabilityZone, IResultListener resultListener);

		/// <summary>
		/// A literal null passed in the middle position, as in RecommendProducts(logic, null,
		/// listener), is ambiguous. It matches both this string? overload and the IList? filter
		/// overload, so C# rejects the call unless it is cast, e.g. (string?)null.
		/// </summary>
		[global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void RecommendProducts (ILogic logic, string? availabilityZone, IResultListener resultListener);

		/// <summary>
		/// This is the only filter overload whose list is declared nullable; the other three expect
		/// a non-null list.
		/// </summary>
		[global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Lcom_solretec_core_api_result_ResultListener_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void RecommendProducts (ILogic logic, global::System.Collections.Generic.IList<RecommendationFilter>? filters, IResultListener resultListener);

		/// <summary>
		/// Argument order in the JNI signature is List, then I, then the listener. The C#
		/// parameters must stay in that order.
		/// </summary>
		[global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILcom_solretec_core_api_result_ResultListener_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void RecommendProducts (ILogic logic, global::System.Collections.Generic.IList<RecommendationFilter> filters, int limit, IResultListener resultListener);

		/// <summary>
		/// This is the widest overload, taking all three optional arguments. Only availabilityZone
		/// is nullable.
		/// </summary>
		[global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;ILjava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_ILjava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void RecommendProducts (ILogic logic, global::System.Collections.Generic.IList<RecommendationFilter> filters, int limit, string? availabilityZone, IResultListener resultListener);

		[global::Android.Runtime.Register ("recommendProducts", "(Lcom/solretec/predict/api/model/Logic;Ljava/util/List;Ljava/lang/String;Lcom/solretec/core/api/result/ResultListener;)V", "GetRecommendProducts_Lcom_solretec_predict_api_model_Logic_Ljava_util_List_Ljava_lang_String_Lcom_solretec_core_api_result_ResultListener_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void RecommendProducts (ILogic logic, global::System.Collections.Generic.IList<RecommendationFilter> filters, string? availabilityZone, IResultListener resultListener);

		/// <summary>
		/// The IList crosses JNI as a java.util.List of ICartItem. No listener is taken, so any
		/// failure is not reported back here.
		/// </summary>
		[global::Android.Runtime.Register ("trackCart", "(Ljava/util/List;)V", "GetTrackCart_Ljava_util_List_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void TrackCart (global::System.Collections.Generic.IList<ICartItem> items);

		[global::Android.Runtime.Register ("trackCategoryView", "(Ljava/lang/String;)V", "GetTrackCategoryView_Ljava_lang_String_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void TrackCategoryView (string categoryPath);

		[global::Android.Runtime.Register ("trackItemView", "(Ljava/lang/String;)V", "GetTrackItemView_Ljava_lang_String_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void TrackItemView (string itemId);

		/// <summary>
		/// This uses the same item list type as TrackCart, with an order id added in front.
		/// </summary>
		[global::Android.Runtime.Register ("trackPurchase", "(Ljava/lang/String;Ljava/util/List;)V", "GetTrackPurchase_Ljava_lang_String_Ljava_util_List_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void TrackPurchase (string orderId, global::System.Collections.Generic.IList<ICartItem> items);

		/// <summary>
		/// The Product is nullable here, so a call with no product can pass null.
		/// </summary>
		[global::Android.Runtime.Register ("trackRecommendationClick", "(Lcom/solretec/predict/api/model/Product;)V", "GetTrackRecommendationClick_Lcom_solretec_predict_api_model_Product_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void TrackRecommendationClick (Product? product);

		[global::Android.Runtime.Register ("trackSearchTerm", "(Ljava/lang/String;)V", "GetTrackSearchTerm_Ljava_lang_String_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void TrackSearchTerm (string searchTerm);

		/// <summary>
		/// The attribute dictionary is sent as a java.util.Map and may be null.
		/// </summary>
		[global::Android.Runtime.Register ("trackTag", "(Ljava/lang/String;Ljava/util/Map;)V", "GetTrackTag_Ljava_lang_String_Ljava_util_Map_Handler:Com.Solretec.Predict.IPredictApiInvoker, VelriTor.Bind")]
		void TrackTag (string tag, global::System.Collections.Generic.IDictionary<string, string>? attributes);
	}
}
