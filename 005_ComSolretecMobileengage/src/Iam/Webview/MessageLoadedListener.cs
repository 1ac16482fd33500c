using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Solretec.Mobileengage.Iam.Webview;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.mobileengage.iam.webview']/interface[@name='MessageLoadedListener']"
[Register ("com/solretec/mobileengage/iam/webview/MessageLoadedListener", "", "Com.Solretec.Mobileengage.Iam.Webview.IMessageLoadedListenerInvoker")]
public interface IMessageLoadedListener : IJavaObject, IDisposable, IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.iam.webview']/interface[@name='MessageLoadedListener']/method[@name='onMessageLoaded' and count(parameter)=0]"
	[Register ("onMessageLoaded", "()V", "GetOnMessageLoadedHandler:Com.Solretec.Mobileengage.Iam.Webview.IMessageLoadedListenerInvoker, SolretecDroidBridge.MobileEngage")]
	void OnMessageLoaded ();

}
