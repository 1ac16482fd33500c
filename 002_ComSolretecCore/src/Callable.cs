#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Solretec.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.core']/interface[@name='Callable']"
	[Register ("com/solretec/core/Callable", "", "Com.Solretec.Core.ICallableInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public partial interface ICallable : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core']/interface[@name='Callable']/method[@name='call' and count(parameter)=0]"
		[Register ("call", "()Ljava/lang/Object;", "GetCallHandler:Com.Solretec.Core.ICallableInvoker, VelriTor.Core")]
		global::Java.Lang.Object Call ();
	}
}
#pragma warning restore 1591
