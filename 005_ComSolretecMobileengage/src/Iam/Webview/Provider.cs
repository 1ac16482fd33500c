using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Solretec.Mobileengage.Iam.Webview;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.mobileengage.iam.webview']/interface[@name='Provider']"
[Register ("com/solretec/mobileengage/iam/webview/Provider", "", "Com.Solretec.Mobileengage.Iam.Webview.IProviderInvoker")]
[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
public interface IProvider : IJavaObject, IDisposable, IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.iam.webview']/interface[@name='Provider']/method[@name='provide' and count(parameter)=0]"
	[Register ("provide", "()Ljava/lang/Object;", "GetProvideHandler:Com.Solretec.Mobileengage.Iam.Webview.IProviderInvoker, SolretecDroidBridge.MobileEngage")]
	Java.Lang.Object? Provide ();

}
