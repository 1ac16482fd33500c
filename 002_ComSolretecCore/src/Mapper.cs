#pragma warning disable 1591
using System;
using Android.Runtime;

namespace Com.Solretec.Core {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.core']/interface[@name='Mapper']"
	[Register ("com/solretec/core/Mapper", "", "Com.Solretec.Core.IMapperInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T","V"})]
	public partial interface IMapper : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.core']/interface[@name='Mapper']/method[@name='map' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[Register ("map", "(Ljava/lang/Object;)Ljava/lang/Object;", "GetMap_Ljava_lang_Object_Handler:Com.Solretec.Core.IMapperInvoker, VelriTor.Core")]
		global::Java.Lang.Object Map (global::Java.Lang.Object value);
	}
}
#pragma warning restore 1591
