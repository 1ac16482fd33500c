using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Core.Api.Notification {

	[Register ("com/solretec/core/api/notification/NotificationSettings", "", "Com.Solretec.Core.Api.Notification.INotificationSettingsInvoker")]
	public partial interface INotificationSettings : IJavaObject, IDisposable, IJavaPeerable {
	}
}
