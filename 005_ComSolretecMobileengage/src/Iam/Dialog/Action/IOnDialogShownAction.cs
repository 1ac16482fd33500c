using System;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Solretec.Mobileengage.Iam.Dialog.Action;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.mobileengage.iam.dialog.action']/interface[@name='OnDialogShownAction']"
[Register ("com/solretec/mobileengage/iam/dialog/action/OnDialogShownAction", "", "Com.Solretec.Mobileengage.Iam.Dialog.Action.IOnDialogShownActionInvoker")]
public interface IOnDialogShownAction : IJavaObject, IDisposable, IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.iam.dialog.action']/interface[@name='OnDialogShownAction']/method[@name='execute' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
	[Register ("execute", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetExecute_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler:Com.Solretec.Mobileengage.Iam.Dialog.Action.IOnDialogShownActionInvoker, SolretecDroidBridge.MobileEngage")]
	void Execute (string? p0, string? p1, string? p2);

}
