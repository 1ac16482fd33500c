/*
 * Binds a Java interface that exposes a push token as a read-only C# property, with the Register
 * attributes tying the getter to the Java method getPushToken and routing calls through the named
 * invoker type.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Solretec.Mobileengage.Push;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.mobileengage.push']/interface[@name='PushInternal']"
[Register ("com/solretec/mobileengage/push/PushInternal", "", "Com.Solretec.Mobileengage.Push.IPushInternalInvoker")]
public interface IPushInternal : IJavaObject, IDisposable, IJavaPeerable {

	/// <summary>
	/// Declared as nullable, so callers must handle a missing token.
	/// </summary>
	string? PushToken {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.push']/interface[@name='PushInternal']/method[@name='getPushToken' and count(parameter)=0]"
		[Register ("getPushToken", "()Ljava/lang/String;", "GetGetPushTokenHandler:Com.Solretec.Mobileengage.Push.IPushInternalInvoker, SolretecDroidBridge.MobileEngage")]
		get;
	}

}
