/*
 * Binds a Java geofencing interface. It offers an enabled flag, a read of registered geofences,
 * Enable and Disable calls, a setter for an event handler and a switch for the initial enter
 * trigger. No member takes or returns state beyond these values.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Solretec.Core.Api.Result;
using Com.Solretec.Mobileengage.Api.Event;
using Com.Solretec.Mobileengage.Api.Geofence;
using Java.Interop;

namespace Com.Solretec.Geofence {
	[global::Android.Runtime.Register ("com/solretec/geofence/GeofenceApi", "", "Com.Solretec.Geofence.IGeofenceApiInvoker")]
	public interface IGeofenceApi : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		/// <summary>
		/// ()Z is a primitive boolean, so this read never yields null.
		/// </summary>
		bool IsEnabled {
			[global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler:Com.Solretec.Geofence.IGeofenceApiInvoker, VelriTor.Bind")]
			get;
		}

		/// <summary>
		/// The list wraps a java.util.List. Its entries are the Geofence class from
		/// Com.Solretec.Mobileengage.Api.Geofence, not from this namespace.
		/// </summary>
		global::System.Collections.Generic.IList<global::Com.Solretec.Mobileengage.Api.Geofence.Geofence> RegisteredGeofences {
			[global::Android.Runtime.Register ("getRegisteredGeofences", "()Ljava/util/List;", "GetGetRegisteredGeofencesHandler:Com.Solretec.Geofence.IGeofenceApiInvoker, VelriTor.Bind")]
			get;
		}

		/// <summary>
		/// Unlike Enable, Disable has no overload that takes a completion listener.
		/// </summary>
		[global::Android.Runtime.Register ("disable", "()V", "GetDisableHandler:Com.Solretec.Geofence.IGeofenceApiInvoker, VelriTor.Bind")]
		void Disable ();

		[global::Android.Runtime.Register ("enable", "()V", "GetEnableHandler:Com.Solretec.Geofence.IGeofenceApiInvoker, VelriTor.Bind")]
		void Enable ();

		/// <summary>
		/// This is the same Java method name as the overload above; the listener is the only
		/// difference in the signature, and this form is the only one that reports when enabling
		/// finishes.
		/// </summary>
		[global::Android.Runtime.Register ("enable", "(Lcom/solretec/core/api/result/CompletionListener;)V", "GetEnable_Lcom_solretec_core_api_result_CompletionListener_Handler:Com.Solretec.Geofence.IGeofenceApiInvoker, VelriTor.Bind")]
		void Enable (ICompletionListener completionListener);

		/// <summary>
		/// The IEventHandler comes from the Mobileengage.Api.Event namespace, the same type that
		/// IInAppApi.SetEventHandler takes.
		/// </summary>
		[global::Android.Runtime.Register ("setEventHandler", "(Lcom/solretec/mobileengage/api/event/EventHandler;)V", "GetSetEventHandler_Lcom_solretec_mobileengage_api_event_EventHandler_Handler:Com.Solretec.Geofence.IGeofenceApiInvoker, VelriTor.Bind")]
		void SetEventHandler (IEventHandler eventHandler);

		/// <summary>
		/// The bool crosses JNI as Z, a primitive, so it has no null case.
		/// </summary>
		[global::Android.Runtime.Register ("setInitialEnterTriggerEnabled", "(Z)V", "GetSetInitialEnterTriggerEnabled_ZHandler:Com.Solretec.Geofence.IGeofenceApiInvoker, VelriTor.Bind")]
		void SetInitialEnterTriggerEnabled (bool enabled);
	}
}
