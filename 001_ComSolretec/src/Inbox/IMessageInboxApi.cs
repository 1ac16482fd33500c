/*
 * Binds a Java message-inbox interface. Tags are added or removed by tag and message id, each with
 * and without a completion listener. Messages are read through FetchMessages, which returns void,
 * so the fetched data arrives only through its result listener.
 */
using System;
using Android.Runtime;
using Com.Solretec.Core.Api.Result;
using Java.Interop;

namespace Com.Solretec.Inbox {
	[global::Android.Runtime.Register ("com/solretec/inbox/MessageInboxApi", "", "Com.Solretec.Inbox.IMessageInboxApiInvoker")]
	public interface IMessageInboxApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// Both AddTag overloads share the Java name addTag. The JNI signature, which has two
		/// String arguments here and adds a CompletionListener in the next, picks which one is
		/// bound.
		/// </summary>
		[global::Android.Runtime.Register ("addTag", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddTag_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solretec.Inbox.IMessageInboxApiInvoker, VelriTor.Bind")]
		void AddTag (string tag, string messageId);

		[global::Android.Runtime.Register ("addTag", "(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "GetAddTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Inbox.IMessageInboxApiInvoker, VelriTor.Bind")]
		void AddTag (string tag, string messageId, ICompletionListener completionListener);

		/// <summary>
		/// This takes an IResultListener rather than the ICompletionListener used by the tag calls.
		/// It is the only member here whose callback type differs.
		/// </summary>
		[global::Android.Runtime.Register ("fetchMessages", "(Lcom/solretec/core/api/result/ResultListener;)V", "GetFetchMessages_Lcom_solretec_core_api_result_ResultListener_Handler:Com.Solretec.Inbox.IMessageInboxApiInvoker, VelriTor.Bind")]
		void FetchMessages (IResultListener resultListener);

		[global::Android.Runtime.Register ("removeTag", "(Ljava/lang/String;Ljava/lang/String;)V", "GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solretec.Inbox.IMessageInboxApiInvoker, VelriTor.Bind")]
		void RemoveTag (string tag, string messageId);

		[global::Android.Runtime.Register ("removeTag", "(Ljava/lang/String;Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "GetRemoveTag_Ljava_lang_String_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Inbox.IMessageInboxApiInvoker, VelriTor.Bind")]
		void RemoveTag (string tag, string messageId, ICompletionListener completionListener);
	}
}
