/*
 * Subscribes one device address to the job-log status report through the receive manager and
 * republishes each report as a typed event. StartReceiveEventControl registers a callback with the
 * receive and message settings, then adds an event entry keyed by address, port, message name and
 * function version. StopReceiveEventControl removes both in reverse order. Incoming reports reach
 * OnEventNotifyJobLogStatus, which parses the message and raises EventNotifyJobLogStatus.
 * DeviceCommunicationSetting must be set before starting or stopping, since both read it at call
 * time.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DevRptExtNotifyJobLogStatusNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library
{
	/// <summary>
	/// Registers for the device's job-log status reports and raises EventNotifyJobLogStatus with
	/// each parsed report.
	/// </summary>
	internal class DevReqManager
	{
		/// <summary>
		/// Used both as the registered message name and in the event key, so changing it changes
		/// both together.
		/// </summary>
		public const string MSGNAME_REQEXTNOTIFYJOBSTATUS = "DevRptExtNotifyJobLogStatus";

		/// <summary>
		/// MainControlManager subscribes right after a successful start and unsubscribes on stop.
		/// </summary>
		public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus = null;

		private DeviceCommunicationSetting m_DeviceCommunicationSetting = null;

		private MainReceiveManager m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();

		private MFPLogInfo m_MFPLogInfo = null;

		/// <summary>
		/// Built once so that SetEvent and RemoveEvent receive the same delegate object.
		/// </summary>
		private DevRptMessageEventHandler m_Handler;

		public DevReqManager()
		{
			m_Handler = new DevRptMessageEventHandler(this.OnEventNotifyJobLogStatus);
		}

		/// <summary>
		/// Serializes and deserializes a report once, so the serializer is built before the first
		/// report arrives. The report needs an element: an empty root would not read back.
		/// </summary>
		public void CreateCache()
		{
			DevRptExtNotifyJobLogStatus report = new DevRptExtNotifyJobLogStatus();
			report.DeviceInformation = new DeviceInformation();
			report.XmlDeserialize(report.XmlSerialize());
		}

		public void StartReceiveEventControl(AddressInfo addressInfo)
		{
			// The callback is registered before the event entry is added.
			m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfo());
			try
			{
				m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress));
			}
			catch
			{
				// Undoes the callback registration made above, then rethrows the original
				// exception with its stack.
				StopReceiveEventControl(addressInfo);
				throw;
			}
		}

		public void StopReceiveEventControl(AddressInfo addressInfo)
		{
			// Reverse order of the start: the event entry goes first, then the callback.
			m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress));
			m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfo());
		}

		/// <summary>
		/// Exceptions are logged as fatal and not rethrown, so a bad report does not reach the
		/// sender.
		/// </summary>
		public void OnEventNotifyJobLogStatus(object sender, DevReportEventArgs e)
		{
			try
			{
				DevExtNotifyJobLogStatusEventArgs args = new DevExtNotifyJobLogStatusEventArgs();
				args.IPAddress = e.IPAddress;
				// e.Report.Message is the report's XML text; each call parses it into a new report
				// object.
				args.Report = new DevRptExtNotifyJobLogStatus().XmlDeserialize(e.Report.Message);
				// The sender passed on is this DevReqManager; MainControlManager raises its own
				// event with itself as sender.
				this.EventNotifyJobLogStatus(this, args);
			}
			catch (Exception ex)
			{
				SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
					ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
			}
		}

		public CommonLibrarySetting CommonLibrarySetting
		{
			set
			{
				if (value == null || value.LogInfo == null)
				{
					return;
				}
				if (value.LogInfo.MaxSize == 0)
				{
					// The logger is set on m_ReceiveMain, not on this object; a MaxSize of 0
					// selects the constructor without a size.
					m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
				}
				else
				{
					m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
				}
			}
		}

		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			// Stored by reference and read only when starting or stopping, so the port and
			// function version must not change in between, or Stop builds a different key than
			// Start did.
			set { m_DeviceCommunicationSetting = value; }
		}

		public MFPLogInfo MFPLogInfo
		{
			set { m_MFPLogInfo = value; }
		}

		private MessageInfo[] GetMessageInfo()
		{
			MessageInfo messageInfo = new MessageInfo();
			messageInfo.MessageName = MSGNAME_REQEXTNOTIFYJOBSTATUS;
			messageInfo.MessageType = MessageInfo.enumMessageType.DevRpt;
			return new MessageInfo[] { messageInfo };
		}

		private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
		{
			ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
			receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
			// Port is an int, and Convert.ToUInt16 throws OverflowException outside 0 to 65535;
			// MainControlManager rejects such ports before starting.
			receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
			receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
			receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
			receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;
			return receiveSetting;
		}

		/// <summary>
		/// The key used both to set and to remove the event: address, port, message name and
		/// function version.
		/// </summary>
		private ReceiveEventInfo GetReceiveEventInfo(string ipAddress)
		{
			ReceiveEventInfo eventInfo = new ReceiveEventInfo();
			eventInfo.Address = ipAddress;
			// ListenPort keeps the int port unconverted; ReceiveSetting and
			// FunctionVersionSetting.FunctionVersion must be non-null here.
			eventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
			eventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
			eventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
			eventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
			eventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
			eventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
			eventInfo.MessageName = MSGNAME_REQEXTNOTIFYJOBSTATUS;
			eventInfo.Event = m_Handler;
			return eventInfo;
		}
	}
}
