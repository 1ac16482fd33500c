using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Solretec.Mobileengage.Push;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.mobileengage.push']/interface[@name='PushTokenProvider']"
[Register ("com/solretec/mobileengage/push/PushTokenProvider", "", "Com.Solretec.Mobileengage.Push.IPushTokenProviderInvoker")]
public interface IPushTokenProvider : IJavaObject, IDisposable, IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.push']/interface[@name='PushTokenProvider']/method[@name='providePushToken' and count(parameter)=0]"
	[Register ("providePushToken", "()Ljava/lang/String;", "GetProvidePushTokenHandler:Com.Solretec.Mobileengage.Push.IPushTokenProviderInvoker, SolretecDroidBridge.MobileEngage")]
	string? ProvidePushToken ();

}
