using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Solretec.Clientservice {

	[Register ("com/solretec/clientservice/ClientServiceApi", "", "Com.Solretec.Clientservice.IClientServiceApiInvoker")]
	public partial interface IClientServiceApi : IJavaObject, IDisposable, IJavaPeerable {
	}
}
