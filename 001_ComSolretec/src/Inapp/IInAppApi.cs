/*
 * Binds a Java in-app interface: a paused flag, Pause and Resume calls, and a setter for an event
 * handler. None of these members takes a completion listener, so callers get no callback when
 * pausing or resuming finishes.
 */
using System;
using Android.Runtime;
using Com.Solretec.Mobileengage.Api.Event;
using Java.Interop;

namespace Com.Solretec.Inapp {
	[global::Android.Runtime.Register ("com/solretec/inapp/InAppApi", "", "Com.Solretec.Inapp.IInAppApiInvoker")]
	public interface IInAppApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		bool IsPaused {
			[global::Android.Runtime.Register ("isPaused", "()Z", "GetIsPausedHandler:Com.Solretec.Inapp.IInAppApiInvoker, VelriTor.Bind")]
			get;
		}

		[global::Android.Runtime.Register ("pause", "()V", "GetPauseHandler:Com.Solretec.Inapp.IInAppApiInvoker, VelriTor.Bind")]
		void Pause ();

		[global::Android.Runtime.Register ("resume", "()V", "GetResumeHandler:Com.Solretec.Inapp.IInAppApiInvoker, VelriTor.Bind")]
		void Resume ();

		/// <summary>
		/// This uses the same IEventHandler type and Java method name as
		/// IGeofenceApi.SetEventHandler, but the connector points at IInAppApiInvoker.
		/// </summary>
		[global::Android.Runtime.Register ("setEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "GetSetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler:Com.Solretec.Inapp.IInAppApiInvoker, VelriTor.Bind")]
		void SetEventHandler (IEventHandler eventHandler);
	}
}
