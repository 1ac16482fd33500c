using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Event {

	[Register ("com/solretec/mobileengage/event/EventServiceInternal", "", "Com.Solretec.Mobileengage.Event.IEventServiceInternalInvoker")]
	public partial interface IEventServiceInternal : IJavaObject, IDisposable, IJavaPeerable {
	}
}
