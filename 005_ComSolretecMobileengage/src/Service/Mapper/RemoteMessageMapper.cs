using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Solretec.Mobileengage.Service.Mapper;

// Metadata.xml XPath interface reference: path="/api/package[@name='com.solretec.mobileengage.service.mapper']/interface[@name='RemoteMessageMapper']"
[Register ("com/solretec/mobileengage/service/mapper/RemoteMessageMapper", "", "Com.Solretec.Mobileengage.Service.Mapper.IRemoteMessageMapperInvoker")]
public interface IRemoteMessageMapper : IJavaObject, IDisposable, IJavaPeerable {

	// Metadata.xml XPath method reference: path="/api/package[@name='com.solretec.mobileengage.service.mapper']/interface[@name='RemoteMessageMapper']/method[@name='map' and count(parameter)=1 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.String&gt;']]"
	[Register ("map", "(Ljava/util/Map;)Lcom/solretec/mobileengage/service/NotificationData;", "GetMap_Ljava_util_Map_Handler:Com.Solretec.Mobileengage.Service.Mapper.IRemoteMessageMapperInvoker, SolretecDroidBridge.MobileEngage")]
	NotificationData? Map (IDictionary<string?, string?>? remoteMessageData);

}
