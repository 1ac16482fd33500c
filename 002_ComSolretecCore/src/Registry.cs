#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Solretec.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.core']/interface[@name='Registry']"
	[Register ("com/solretec/core/Registry", "", "Com.Solretec.Core.IRegistryInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"K","V"})]
	public partial interface IRegistry : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core']/interface[@name='Registry']/method[@name='register' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("register", "(Ljava/lang/Object;Ljava/lang/Object;)V", "GetRegister_Ljava_lang_Object_Ljava_lang_Object_Handler:Com.Solretec.Core.IRegistryInvoker, VelriTor.Core")]
		void Register (global::Java.Lang.Object key, global::Java.Lang.Object value);
	}
}
#pragma warning restore 1591
