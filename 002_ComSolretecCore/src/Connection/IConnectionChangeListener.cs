/*
 * Binds the Java ConnectionChangeListener interface, whose only method Java calls to report a
 * connection change.
 */
using System;
using Android.Runtime;

namespace Com.Solretec.Core.Connection
{
	[Register("com/solretec/core/connection/ConnectionChangeListener", "", "Com.Solretec.Core.Connection.IConnectionChangeListenerInvoker")]
	public partial interface IConnectionChangeListener : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature (…ConnectionState;Z)V means a ConnectionState object, a primitive boolean,
		/// and no return value.
		/// </summary>
		[Register("onConnectionChanged", "(Lcom/solretec/core/connection/ConnectionState;Z)V", "GetOnConnectionChanged_Lcom_solretec_core_connection_ConnectionState_ZHandler:Com.Solretec.Core.Connection.IConnectionChangeListenerInvoker, VelriTor.Core")]
		void OnConnectionChanged(global::Com.Solretec.Core.Connection.ConnectionState connectionState, bool isConnected);
	}
}
