/*
 * Gives C# code typed access to a Java configuration object. Seven getters return Java objects,
 * one returns a primitive flag, and three void calls change the application code or the merchant
 * id. Each member is tied to its Java method by a Register attribute that holds the Java name, the
 * JNI signature and a connector. The interface declares no fields, so any state lives on the Java
 * side.
 */
using System;
using Android.Runtime;
using Com.Solretec.Core.Api.Notification;
using Com.Solretec.Core.Api.Result;
using Java.Interop;
using Java.Lang;

namespace Com.Solretec.Config {
	/// <summary>
	/// Binds the Java interface com/solretec/config/ConfigApi. The third argument names the invoker
	/// type that wraps Java instances returned to managed code, so renaming that type or its
	/// namespace breaks the lookup.
	/// </summary>
	[global::Android.Runtime.Register ("com/solretec/config/ConfigApi", "", "Com.Solretec.Config.IConfigApiInvoker")]
	public interface IConfigApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The signature returns Ljava/lang/Integer; rather than I, so this is a boxed value that
		/// can arrive as null instead of a default zero; check for null before unwrapping it.
		/// </summary>
		global::Java.Lang.Integer? ContactFieldId {
			// The connector reads as method:type, assembly. Here the handler is "Get" +
			// "GetContactFieldId" + "Handler", which is why the prefix is doubled. It is looked up
			// on IConfigApiInvoker in VelriTor.Bind, so renaming the method, the type or the
			// assembly breaks the binding.
			[global::Android.Runtime.Register ("getContactFieldId", "()Ljava/lang/Integer;", "GetGetContactFieldIdHandler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
			get;
		}

		string? HardwareId {
			[global::Android.Runtime.Register ("getHardwareId", "()Ljava/lang/String;", "GetGetHardwareIdHandler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
			get;
		}

		string? LanguageCode {
			[global::Android.Runtime.Register ("getLanguageCode", "()Ljava/lang/String;", "GetGetLanguageCodeHandler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
			get;
		}

		string? MerchantId {
			[global::Android.Runtime.Register ("getMerchantId", "()Ljava/lang/String;", "GetGetMerchantIdHandler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
			get;
		}

		INotificationSettings? NotificationSettings {
			[global::Android.Runtime.Register ("getNotificationSettings", "()Lcom/solretec/core/api/notification/NotificationSettings;", "GetGetNotificationSettingsHandler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
			get;
		}

		string ApplicationCode {
			[global::Android.Runtime.Register ("getApplicationCode", "()Ljava/lang/String;", "GetGetApplicationCodeHandler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
			get;
		}

		string SdkVersion {
			[global::Android.Runtime.Register ("getSdkVersion", "()Ljava/lang/String;", "GetGetSdkVersionHandler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
			get;
		}

		/// <summary>
		/// The signature ()Z maps to a primitive boolean, so unlike the object-typed getters above,
		/// this one has no null case.
		/// </summary>
		bool IsAutomaticPushSendingEnabled {
			[global::Android.Runtime.Register ("isAutomaticPushSendingEnabled", "()Z", "GetIsAutomaticPushSendingEnabledHandler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
			get;
		}

		[global::Android.Runtime.Register ("changeApplicationCode", "(Ljava/lang/String;)V", "GetChangeApplicationCode_Ljava_lang_String_Handler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
		void ChangeApplicationCode (string applicationCode);

		/// <summary>
		/// This overload shares the Java name changeApplicationCode with the one above. Only the
		/// JNI signature and the mangled parameter types in the connector name tell them apart, so
		/// the two strings must be kept in step.
		/// </summary>
		[global::Android.Runtime.Register ("changeApplicationCode", "(Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "GetChangeApplicationCode_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
		void ChangeApplicationCode (string applicationCode, ICompletionListener completionListener);

		[global::Android.Runtime.Register ("changeMerchantId", "(Ljava/lang/String;)V", "GetChangeMerchantId_Ljava_lang_String_Handler:Com.Solretec.Config.IConfigApiInvoker, VelriTor.Bind")]
		void ChangeMerchantId (string merchantId);
	}
}
