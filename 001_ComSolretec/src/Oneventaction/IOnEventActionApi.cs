/*
 * Binds a Java interface with a single setter that registers an IEventHandler for on-event
 * actions. It is the same handler type that the geofence and in-app interfaces accept.
 */
using System;
using Android.Runtime;
using Com.Solretec.Mobileengage.Api.Event;
using Java.Interop;

namespace Com.Solretec.Oneventaction {
	[global::Android.Runtime.Register ("com/solretec/oneventaction/OnEventActionApi", "", "Com.Solretec.Oneventaction.IOnEventActionApiInvoker")]
	public interface IOnEventActionApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		[global::Android.Runtime.Register ("setOnEventActionEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "GetSetOnEventActionEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler:Com.Solretec.Oneventaction.IOnEventActionApiInvoker, VelriTor.Bind")]
		void SetOnEventActionEventHandler (IEventHandler eventHandler);
	}
}
