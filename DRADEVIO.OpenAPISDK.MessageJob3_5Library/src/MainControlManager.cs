/*
 * Serves one device address for the application: login and logout, device information,
 * confirmation, log-file requests, and relaying job-log status reports. The intended order is
 * constructor, InitCommonLibrarySetting for logging, InitDeviceCommunicationSetting to build
 * AppReqManager and DevReqManager, then StartReceiveEventControl. Each request method checks state
 * in CheckAppRequest, traces the request, forwards it to AppReqManager and traces the returned
 * StatusInfo. Before any error is thrown it is logged as fatal through Fatal, and other exceptions
 * are first turned into SDK library exceptions by SDKLibraryExceptionHelper. Dispose stops
 * listening.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppReqExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.AppResExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageJob3_5Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_5Library
{
	/// <summary>
	/// The application's interface to the device's job-log functions (version 3.5): requests to
	/// the device and its job-log status reports.
	/// </summary>
	public class MainControlManager : IDisposable
	{
		/// <summary>
		/// Shared message for calls made before InitDeviceCommunicationSetting has succeeded.
		/// </summary>
		private const string INIT_NOT_CALLED = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

		/// <summary>ジョブログ状態通知を受信したとき</summary>
		public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus;

		private AddressInfo m_AddressInfo;
		private CommonLibrarySetting m_CommonLibrarySetting;
		private DeviceCommunicationSetting m_DeviceCommunicationSetting;
		private AppReqManager m_AppReqManager;
		private DevReqManager m_DevReqManager;
		private MFPLogInfo m_MFPLogInfo;
		/// <summary>
		/// True from a successful start to a successful stop. It blocks a second start and makes
		/// stop a no-op otherwise.
		/// </summary>
		private bool m_IsStartingReceiveEvent;

		public MainControlManager(AddressInfo addressInfo)
		{
			if (addressInfo == null)
			{
				throw new SDKLibraryArgumentNullException("addressInfo");
			}
			// Only IPAddress is required; MacAddress may be null. The "_@_ANY_DEVICE_@_" address
			// passes here, but CheckAppRequest then refuses requests for it.
			if (addressInfo.IPAddress == null)
			{
				throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
			}
			m_AddressInfo = addressInfo;
		}

		public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
		{
			if (commonLibrarySetting == null)
			{
				throw new SDKLibraryArgumentNullException("commonLibrarySetting");
			}
			if (commonLibrarySetting.LogInfo == null)
			{
				throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo");
			}
			if (commonLibrarySetting.LogInfo.OutputFolder == null)
			{
				throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
			}
			// OutputType must be between 0 and 8 inclusive; for example, 9 throws. MaxSize is
			// passed on without a range check.
			if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
			{
				throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
			}
			try
			{
				m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
				SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
				SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
				// Assigned last, so if creating or tracing fails it keeps its earlier value,
				// though m_MFPLogInfo may already be new.
				m_CommonLibrarySetting = commonLibrarySetting;
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
		}

		/// <summary>
		/// Builds new request and report managers from the setting; listening stops and must be
		/// started again.
		/// </summary>
		public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			// The chain checks from the outermost object inward and reports only the first null.
			// Send and receive settings are not checked here.
			string nullName = null;
			if (deviceCommunicationSetting == null)
			{
				nullName = "deviceCommunicationSetting";
			}
			else if (deviceCommunicationSetting.FunctionVersionSetting == null)
			{
				nullName = "deviceCommunicationSetting.FunctionVersionSetting";
			}
			else if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
			{
				nullName = "deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion";
			}
			else if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType == null)
			{
				nullName = "deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType";
			}
			else if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major == null)
			{
				nullName = "deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major";
			}
			else if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor == null)
			{
				nullName = "deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor";
			}
			else if (deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special == null)
			{
				nullName = "deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special";
			}
			if (nullName != null)
			{
				throw Fatal(new SDKLibraryArgumentNullException(nullName));
			}
			SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);

			// Listening must stop before the managers are replaced. Stop builds its removal key
			// from m_DevReqManager's setting, so a new manager would build a key from the new port
			// and version.
			StopReceiveEventControl();
			try
			{
				m_AppReqManager = new AppReqManager(m_AddressInfo.IPAddress);
				m_AppReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
				m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

				m_DevReqManager = new DevReqManager();
				m_DevReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
				m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
				m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
			// Set only after both managers were built. If the first call fails, this stays null
			// and StartReceiveEventControl refuses to start.
			m_DeviceCommunicationSetting = deviceCommunicationSetting;
		}

		public void StartReceiveEventControl(bool isCreateCache)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			if (m_IsStartingReceiveEvent)
			{
				throw Fatal(new SDKLibraryInvalidOperationException("Event listening has already been started. "));
			}
			if (m_DevReqManager == null || m_DeviceCommunicationSetting == null)
			{
				throw Fatal(new SDKLibraryInvalidOperationException(INIT_NOT_CALLED));
			}
			ReceiveSetting receiveSetting = m_DeviceCommunicationSetting.ReceiveSetting;
			if (receiveSetting == null)
			{
				throw Fatal(new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method."));
			}
			// This range matches DevReqManager's ushort conversion, so 65536 is rejected here with
			// a clear message instead of overflowing there.
			if (receiveSetting.Port < 0 || receiveSetting.Port > 65535)
			{
				throw Fatal(new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method."));
			}
			if (receiveSetting.Ssl)
			{
				if (receiveSetting.CertificateFilePath == null)
				{
					throw Fatal(new SDKLibraryArgumentNullException("DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath"));
				}
				// The file's existence is checked at start, so a certificate removed after init is
				// caught here.
				if (!File.Exists(receiveSetting.CertificateFilePath))
				{
					throw Fatal(new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", receiveSetting.CertificateFilePath));
				}
			}
			try
			{
				// Optional: CreateCache parses one dummy report so the first real report does not
				// pay that setup cost.
				if (isCreateCache)
				{
					m_DevReqManager.CreateCache();
				}
				m_DevReqManager.StartReceiveEventControl(m_AddressInfo);
				// Subscribes only after the manager has registered; the flag is set only when both
				// steps succeed. If start throws, DevReqManager has already undone its own
				// registration.
				m_DevReqManager.EventNotifyJobLogStatus += new NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
				m_IsStartingReceiveEvent = true;
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
		}

		/// <summary>
		/// Does nothing when listening has not been started.
		/// </summary>
		public void StopReceiveEventControl()
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			// An early return here lets InitDeviceCommunicationSetting and Dispose call stop
			// without checking state.
			if (!m_IsStartingReceiveEvent)
			{
				return;
			}
			try
			{
				m_DevReqManager.StopReceiveEventControl(m_AddressInfo);
				// A new delegate with the same target and method equals the one added at start, so
				// this removes it.
				m_DevReqManager.EventNotifyJobLogStatus -= new NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
			// Cleared only after a successful stop. If stop throws, the flag stays true and a
			// later call retries.
			m_IsStartingReceiveEvent = false;
		}

		public StatusInfo AppReqExtLogin(AppReqExtLogin inputData, ref AppResExtLogin outputData)
		{
			// The request holds the password, so it is not traced.
			CheckAppRequest(MethodBase.GetCurrentMethod().Name, inputData);
			try
			{
				// AppReqManager fills outputData through ref. The returned status is traced before
				// being handed back.
				return Traced(m_AppReqManager.AppReqExtLogin(inputData, ref outputData));
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
		}

		public StatusInfo AppReqExtLogout(AppReqExtLogout inputData, ref AppResExtLogout outputData)
		{
			CheckAppRequest(MethodBase.GetCurrentMethod().Name, inputData);
			// Traces the full request XML before sending it; only login skips this.
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				return Traced(m_AppReqManager.AppReqExtLogout(inputData, ref outputData));
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
		}

		public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
		{
			CheckAppRequest(MethodBase.GetCurrentMethod().Name, inputData);
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				return Traced(m_AppReqManager.AppReqExtGetDeviceInfo(inputData, ref outputData));
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
		}

		public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
		{
			CheckAppRequest(MethodBase.GetCurrentMethod().Name, inputData);
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				return Traced(m_AppReqManager.AppReqExtConfirm(inputData, ref outputData));
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
		}

		public StatusInfo AppReqExtCreateLogFile(AppReqExtCreateLogFile inputData, ref AppResExtCreateLogFile outputData)
		{
			CheckAppRequest(MethodBase.GetCurrentMethod().Name, inputData);
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				return Traced(m_AppReqManager.AppReqExtCreateLogFile(inputData, ref outputData));
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
		}

		public StatusInfo AppReqExtGetLogFile(AppReqExtGetLogFile inputData, ref AppResExtGetLogFile outputData)
		{
			CheckAppRequest(MethodBase.GetCurrentMethod().Name, inputData);
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				return Traced(m_AppReqManager.AppReqExtGetLogFile(inputData, ref outputData));
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
		}

		public StatusInfo AppReqExtNotifyGetLogFile(AppReqExtNotifyGetLogFile inputData, ref AppResExtNotifyGetLogFile outputData)
		{
			CheckAppRequest(MethodBase.GetCurrentMethod().Name, inputData);
			SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
			try
			{
				return Traced(m_AppReqManager.AppReqExtNotifyGetLogFile(inputData, ref outputData));
			}
			catch (Exception e)
			{
				throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(e));
			}
		}

		/// <summary>
		/// Requests go to one device: not to "_@_ANY_DEVICE_@_", and only after
		/// InitDeviceCommunicationSetting.
		/// </summary>
		private void CheckAppRequest(string methodName, object inputData)
		{
			// The checks run in order: address, then init, then input. An ANY_DEVICE instance
			// reports the address error even when the input is null.
			SDKTrace.Trace("Call " + methodName + " Method", m_MFPLogInfo);
			// Equals is an exact, case-sensitive match. The constructor guarantees IPAddress is
			// not null.
			if (m_AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
			{
				throw Fatal(new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used."));
			}
			if (m_AppReqManager == null)
			{
				throw Fatal(new SDKLibraryInvalidOperationException(INIT_NOT_CALLED));
			}
			if (inputData == null)
			{
				throw Fatal(new SDKLibraryArgumentNullException("inputData"));
			}
		}

		private StatusInfo Traced(StatusInfo status)
		{
			// Runs inside the callers' try blocks, so an exception here is converted and logged
			// like any other failure.
			SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
			return status;
		}

		/// <summary>
		/// Returns the exception so callers can log and throw in one statement, throw Fatal(...).
		/// </summary>
		private SDKLibraryException Fatal(SDKLibraryException ex)
		{
			SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			return ex;
		}

		/// <summary>
		/// Passes the report on; an exception of the application's handler is only traced.
		/// </summary>
		protected void OnEventNotifyJobLogStatus(object sender, DevExtNotifyJobLogStatusEventArgs e)
		{
			SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			// Runs outside the try, so an exception here goes back to DevReqManager, which logs it
			// as fatal.
			SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
			// Stays as the logged message only when no application handler is subscribed.
			string logMsg = "The response processing is not registered.";
			try
			{
				if (EventNotifyJobLogStatus != null)
				{
					EventNotifyJobLogStatus(this, e);
					logMsg = "Apllication accepted the device report normally.";
				}
			}
			catch (Exception ex)
			{
				// The application's exception is recorded at trace level and not rethrown, so it
				// does not reach DevReqManager.
				logMsg = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source,
					ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
			}
			SDKTrace.Trace(logMsg, m_MFPLogInfo);
		}

		/// <summary>通信設定（InitDeviceCommunicationSetting で設定したもの）</summary>
		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			// Null until InitDeviceCommunicationSetting has succeeded.
			get { return m_DeviceCommunicationSetting; }
		}

		public void Dispose()
		{
			// Dispose only stops listening; it is a no-op if listening never started.
			StopReceiveEventControl();
		}
	}
}
