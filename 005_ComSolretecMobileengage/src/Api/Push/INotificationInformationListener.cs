using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Mobileengage.Api.Push {

	[Register ("com/solretec/mobileengage/api/push/NotificationInformationListener", "", "Com.Solretec.Mobileengage.Api.Push.INotificationInformationListenerInvoker")]
	public partial interface INotificationInformationListener : IJavaObject, IDisposable, IJavaPeerable {
	}
}
