/*
 * Binds a Java event-tracking interface whose four methods share one parameter shape: an event
 * name, a string-to-string attribute map and a completion listener. The two methods without the
 * Async suffix return a Java String. The two with it return void, so their only result path is the
 * listener. The internal pair mirrors the public pair in every signature.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solretec.Core.Api.Result;
using Java.Interop;

namespace Com.Solretec.Eventservice {
	[global::Android.Runtime.Register ("com/solretec/eventservice/EventServiceApi", "", "Com.Solretec.Eventservice.IEventServiceApiInvoker")]
	public interface IEventServiceApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// The IDictionary is passed to Java as a java.util.Map. It is marked nullable, so a call
		/// with no attributes can pass null, e.g. TrackCustomEvent("open", null, listener). The
		/// returned string is declared non-null.
		/// </summary>
		[global::Android.Runtime.Register ("trackCustomEvent", "(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)Ljava/lang/String;", "GetTrackCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Eventservice.IEventServiceApiInvoker, VelriTor.Bind")]
		string TrackCustomEvent (string eventName, global::System.Collections.Generic.IDictionary<string, string>? eventAttributes, ICompletionListener completionListener);

		/// <summary>
		/// The arguments match TrackCustomEvent, but nothing is returned directly;
		/// completionListener is the only result.
		/// </summary>
		[global::Android.Runtime.Register ("trackCustomEventAsync", "(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)V", "GetTrackCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Eventservice.IEventServiceApiInvoker, VelriTor.Bind")]
		void TrackCustomEventAsync (string eventName, global::System.Collections.Generic.IDictionary<string, string>? eventAttributes, ICompletionListener completionListener);

		[global::Android.Runtime.Register ("trackInternalCustomEvent", "(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)Ljava/lang/String;", "GetTrackInternalCustomEvent_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Eventservice.IEventServiceApiInvoker, VelriTor.Bind")]
		string TrackInternalCustomEvent (string eventName, global::System.Collections.Generic.IDictionary<string, string>? eventAttributes, ICompletionListener completionListener);

		/// <summary>
		/// This differs from TrackInternalCustomEvent only in returning void, as its signature ends
		/// in V rather than Ljava/lang/String;.
		/// </summary>
		[global::Android.Runtime.Register ("trackInternalCustomEventAsync", "(Ljava/lang/String;Ljava/util/Map;Lcom/solretec/core/api/result/CompletionListener;)V", "GetTrackInternalCustomEventAsync_Ljava_lang_String_Ljava_util_Map_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Eventservice.IEventServiceApiInvoker, VelriTor.Bind")]
		void TrackInternalCustomEventAsync (string eventName, global::System.Collections.Generic.IDictionary<string, string>? eventAttributes, ICompletionListener completionListener);
	}
}
