/*
 * Binds a Java push-messaging interface into .NET so managed code can call it through JNI. Each
 * member's Register attribute gives the Java method name, its JNI type descriptor, and a handler
 * connector on the invoker class in the SolretecDroidBridge.Bind assembly. Overloads share a Java
 * name and are told apart only by their descriptors.
 */
using System;
using Android.Runtime;
using Com.Solretec.Mobileengage.Api.Event;
using Com.Solretec.Mobileengage.Api.Push;
using Com.Solretec.Core.Api.Result;
using Java.Interop;

namespace Com.Solretec.Push
{
    /// <summary>
    /// Java type com/solretec/push/PushApi is bound here; the third argument names the invoker class
    /// that wraps Java objects handed back as this interface, so renaming that class breaks the
    /// lookup.
    /// </summary>
    [Register("com/solretec/push/PushApi", "", "Com.Solretec.Push.IPushApiInvoker")]
    public interface IPushApi : IJavaObject, IDisposable, IJavaPeerable
    {
        /// <summary>
        /// The getter and setter are registered separately: "()Ljava/lang/String;" takes nothing
        /// and returns a Java String, and "(Ljava/lang/String;)V" takes one and returns void. The
        /// setter shares the Java name setPushToken with the two-argument overload below.
        /// </summary>
        String PushToken { [Register("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler:Com.Solretec.Push.IPushApiInvoker, SolretecDroidBridge.Bind")] get; [Register("setPushToken", "(Ljava/lang/String;)V", "GetSetPushToken_Ljava_lang_String_Handler:Com.Solretec.Push.IPushApiInvoker, SolretecDroidBridge.Bind")] set; }

        /// <summary>
        /// "()V" marks the no-argument, void overload of clearPushToken. Only this descriptor keeps
        /// it apart from the listener overload that follows.
        /// </summary>
        [Register("clearPushToken", "()V", "GetClearPushTokenHandler:Com.Solretec.Push.IPushApiInvoker, SolretecDroidBridge.Bind")]
        void ClearPushToken();

        /// <summary>
        /// The descriptor's parameter type must match the Java type that ICompletionListener binds,
        /// or the JNI method lookup fails.
        /// </summary>
        [Register("clearPushToken", "(Lcom/solretec/core/api/result/CompletionListener;)V", "GetClearPushToken_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Push.IPushApiInvoker, SolretecDroidBridge.Bind")]
        void ClearPushToken(ICompletionListener completionListener);

        /// <summary>
        /// Notification and silent-message handlers both take the same EventHandler type but are
        /// routed to two distinct Java methods.
        /// </summary>
        [Register("setNotificationEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "GetSetNotificationEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler:Com.Solretec.Push.IPushApiInvoker, SolretecDroidBridge.Bind")]
        void SetNotificationEventHandler(IEventHandler notificationEventHandler);

        [Register("setNotificationInformationListener", "(Lcom/solretec/mobileengage/api/push/NotificationInformationListener;)V", "GetSetNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_Handler:Com.Solretec.Push.IPushApiInvoker, SolretecDroidBridge.Bind")]
        void SetNotificationInformationListener(INotificationInformationListener notificationInformationListener);

        /// <summary>
        /// This is the same Java setPushToken as the property setter, plus a completion listener
        /// argument in its descriptor.
        /// </summary>
        [Register("setPushToken", "(Ljava/lang/String;Lcom/solretec/core/api/result/CompletionListener;)V", "GetSetPushToken_Ljava_lang_String_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Push.IPushApiInvoker, SolretecDroidBridge.Bind")]
        void SetPushToken(String pushToken, ICompletionListener completionListener);

        [Register("setSilentMessageEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "GetSetSilentMessageEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler:Com.Solretec.Push.IPushApiInvoker, SolretecDroidBridge.Bind")]
        void SetSilentMessageEventHandler(IEventHandler silentMessageEventHandler);

        /// <summary>
        /// This uses the same listener type as the non-silent setter above, registered under its
        /// own Java method name.
        /// </summary>
        [Register("setSilentNotificationInformationListener", "(Lcom/solretec/mobileengage/api/push/NotificationInformationListener;)V", "GetSetSilentNotificationInformationListener_Lcom_solretec_mobileengage_api_push_NotificationInformationListener_Handler:Com.Solretec.Push.IPushApiInvoker, SolretecDroidBridge.Bind")]
        void SetSilentNotificationInformationListener(INotificationInformationListener silentNotificationInformationListener);
    }
}
