/*
 * Connects one device address to the shared receive manager so that job log status reports from
 * that device reach subscribers of EventNotifyJobLogStatus. The constructor registers one
 * subscription that routes the DevRpt message to OnEventNotifyJobLogStatus.
 * StartReceiveEventControl hands the callback and per-message event info to the singleton, and
 * StopReceiveEventControl withdraws them. DeviceCommunicationSetting must be set before Start or
 * Stop, because both read its receive port and function version.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DevRptExtNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library
{
	internal class DevReqManager
	{
		public const string MSGNAME_REQEXTNOTIFYJOBSTATUS = "DevRptExtNotifyJobLogStatus";

		public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus = null;

		public DeviceCommunicationSetting m_DeviceCommunicationSetting = null;

		/// <summary>
		/// Comes from MainReceiveManagerSingleton, so the callbacks, events and logger set here
		/// live in state shared with every other user of that instance.
		/// </summary>
		private MainReceiveManager m_ReceiveMain = null;

		private MFPLogInfo m_MFPLogInfo = null;

		private DevReqEventDataList m_EventDataList = null;

		public DevReqManager()
		{
			this.m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();

			this.m_EventDataList = new DevReqEventDataList();
			this.m_EventDataList.Add(MSGNAME_REQEXTNOTIFYJOBSTATUS, MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(this.OnEventNotifyJobLogStatus));
		}

		public void CreateCache()
		{
			DevRptExtNotifyJobLogStatus report = new DevRptExtNotifyJobLogStatus();
			report.DeviceInformation = new DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DevRptExtNotifyJobLogStatusNS.DeviceInformation();
			// The round-tripped report is discarded. The only effect is one serialize and
			// deserialize pass for this type, with DeviceInformation filled in rather than null.
			report.XmlDeserialize(report.XmlSerialize());
		}

		public void StartReceiveEventControl(AddressInfo addressInfo)
		{
			this.m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, this.GetReceiveSetting(), this.m_EventDataList.ToArray());

			// If registering any event fails, Stop removes the events for this address and deletes
			// the callback before the exception is rethrown, so a partial start is undone.
			try
			{
				foreach (DevReqEventData eventData in this.m_EventDataList)
				{
					this.m_ReceiveMain.ReceiveEventInfoList.SetEvent(this.GetReceiveEventInfo(addressInfo.IPAddress, eventData));
				}
			}
			catch
			{
				this.StopReceiveEventControl(addressInfo);
				throw;
			}
		}

		public void StopReceiveEventControl(AddressInfo addressInfo)
		{
			foreach (DevReqEventData eventData in this.m_EventDataList)
			{
				this.m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(this.GetReceiveEventInfo(addressInfo.IPAddress, eventData));
			}

			// Events are removed before the callback is deleted, which is the reverse of the order
			// Start uses.
			this.m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, this.GetReceiveSetting(), this.m_EventDataList.ToArray());
		}

		public void OnEventNotifyJobLogStatus(object sender, DevReportEventArgs e)
		{
			DevExtNotifyJobLogStatusEventArgs args = new DevExtNotifyJobLogStatusEventArgs();

			try
			{
				args.IPAddress = e.IPAddress;
				// A failure here, whether from bad report XML or from a subscriber, is caught and
				// written as a fatal trace using the MFPLogInfo given through the property.
				args.Report = new DevRptExtNotifyJobLogStatus().XmlDeserialize(e.Report.Message);

				this.EventNotifyJobLogStatus(this, args);
			}
			catch (Exception ex)
			{
				string format = "Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}";
				object[] values = new object[4];
				values[0] = ex.Message;
				values[1] = ex.Source;
				values[2] = ex.TargetSite.DeclaringType.FullName;
				values[3] = ex.TargetSite.Name;

				SDKTrace.Fatal(string.Format(format, values), this.m_MFPLogInfo);
			}
		}

		public CommonLibrarySetting CommonLibrarySetting
		{
			set
			{
				// A null setting or null LogInfo leaves the current logger in place. A MaxSize of
				// 0 picks the Logger constructor that takes no size, and any other value is passed
				// on.
				if (value == null)
				{
					return;
				}

				if (value.LogInfo == null)
				{
					return;
				}

				if (value.LogInfo.MaxSize == 0)
				{
					this.m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
					return;
				}

				this.m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
			}
		}

		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			set
			{
				this.m_DeviceCommunicationSetting = value;
			}
		}

		public MFPLogInfo MFPLogInfo
		{
			set
			{
				this.m_MFPLogInfo = value;
			}
		}

		private DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
		{
			DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();

			receiveSetting.CertificateFilePath = this.m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
			// A port of 8080 converts to 8080. A value outside 0–65535 makes Convert.ToUInt16
			// throw OverflowException, which reaches the caller of Start or Stop.
			receiveSetting.Port = Convert.ToUInt16(this.m_DeviceCommunicationSetting.ReceiveSetting.Port);
			receiveSetting.Ssl = this.m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
			receiveSetting.Timeout = this.m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
			receiveSetting.KeepAliveTimeout = this.m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

			return receiveSetting;
		}

		private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
		{
			ReceiveEventInfo eventInfo = new ReceiveEventInfo();

			eventInfo.Address = ipAddress;
			// ListenPort takes the port as stored in the setting, without the conversion that
			// GetReceiveSetting applies.
			eventInfo.ListenPort = this.m_DeviceCommunicationSetting.ReceiveSetting.Port;
			eventInfo.FunctionVersion = new DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
			eventInfo.FunctionVersion.ApplicationType = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
			eventInfo.FunctionVersion.Major = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
			eventInfo.FunctionVersion.Minor = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
			eventInfo.FunctionVersion.Special = this.m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
			eventInfo.MessageName = eventData.MessageName;
			// Stores the list entry's handler object, which ties this address and message name to
			// that handler.
			eventInfo.Event = eventData.EventHandlerObject;

			return eventInfo;
		}
	}
}
