using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DevRptExtNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library
{
	///<summary>Provides data for DevExtNotifyJobLogStatus Event and Event Handlers.</summary>
	public class DevExtNotifyJobLogStatusEventArgs : EventArgs
	{
		/// <summary>Indicates the IP address of the device.</summary>
		public string IPAddress;
		/// <summary>An instance of DevRptExtNotifyJobLogStatus class used (DevExtNotifyJobLogStatus DevRptExtNotifyJobLogStatus) when the Report  event is triggered.</summary>
		public DevRptExtNotifyJobLogStatus Report;		
	}
}
