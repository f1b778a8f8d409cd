/*
 * Front end for one device's job management 1.0 interface. It validates arguments and call order,
 * traces each step, sends requests through an AppReqManager, and passes device notices from a
 * DevReqManager on to the application. InitCommonLibrarySetting should precede
 * InitDeviceCommunicationSetting, because its setting is copied into the managers only there.
 * Requests and listening are refused until the device settings are in place. Validation failures
 * are logged and thrown by Fail, while exceptions from inner calls are wrapped by Fatal into
 * SDKLibraryException before being thrown.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtNotifyGetLogFileNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library
{
    /// <summary>
    /// The job management 1.0 interface to one device: its requests (AppReqManager) and its
    /// job-log status notices (DevReqManager).
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// Reused by StartReceiveEventControl and CheckRequest when InitDeviceCommunicationSetting
        /// has not yet built the managers.
        /// </summary>
        private const string NOT_INITIALIZED = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

        /// <summary>
        /// Occurs when the device reports the state of the job log.
        /// </summary>
        public event NotifyJobLogStatusEventHandler EventNotifyJobLogStatus;

        /// <summary>
        /// Its object and IPAddress are checked non-null at construction. The caller's object is
        /// kept as given, not copied.
        /// </summary>
        private AddressInfo m_AddressInfo;
        /// <summary>
        /// Null until InitCommonLibrarySetting succeeds, then copied into both managers by
        /// InitDeviceCommunicationSetting.
        /// </summary>
        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Both managers are null until InitDeviceCommunicationSetting and are replaced on each
        /// later call.
        /// </summary>
        private AppReqManager m_AppReqManager;
        private DevReqManager m_DevReqManager;
        /// <summary>
        /// The log target for every trace here. It is null until InitCommonLibrarySetting, so
        /// earlier calls trace with a null target.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True between a successful StartReceiveEventControl and a successful
        /// StopReceiveEventControl.
        /// </summary>
        private bool m_IsStartingReceiveEvent;

        public MainControlManager(AddressInfo addressInfo)
        {
            // Only the object and its IPAddress are checked; other AddressInfo fields are taken as
            // given.
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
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
            // An OutputType outside 0 to 8 is refused. For example, 9 or -1 throws, while 0 and 8
            // pass.
            if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            // Any failure in building the log info or tracing is wrapped by Fatal and leaves
            // m_CommonLibrarySetting as it was before.
            try
            {
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
                m_CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Builds the request and notice managers anew; listening stops and must be started again.
        /// </summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            // The call is traced before the argument checks, so refused calls also show in the
            // log.
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (deviceCommunicationSetting == null)
            {
                // Fail always throws, so none of the lines below run with a null setting.
                Fail(new SDKLibraryArgumentNullException("deviceCommunicationSetting"));
            }
            // A function version is required even though other parts of the setting may be null.
            if (deviceCommunicationSetting.FunctionVersionSetting == null || deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                Fail(new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion"));
            }
            // Listening on the old DevReqManager is stopped and its handler removed before the
            // manager is replaced. Otherwise it would keep receiving with no way to stop it
            // through this object.
            StopReceiveEventControl();
            try
            {
                m_AppReqManager = new AppReqManager(m_AddressInfo.IPAddress);
                // This passes null when InitCommonLibrarySetting has not been called.
                m_AppReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                // Both managers get the caller's setting object as given.
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Recorded only after both managers are built. StartReceiveEventControl and the
            // DeviceCommunicationSetting getter read it from here.
            m_DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        public void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A second start is refused rather than registering the handler twice.
            if (m_IsStartingReceiveEvent)
            {
                Fail(new SDKLibraryInvalidOperationException("Event listening has already been started. "));
            }
            // Either being null means InitDeviceCommunicationSetting has not completed.
            if (m_DevReqManager == null || m_DeviceCommunicationSetting == null)
            {
                Fail(new SDKLibraryInvalidOperationException(NOT_INITIALIZED));
            }
            // ReceiveSetting is checked here, not in Init, so a setting without it still works for
            // requests.
            ReceiveSetting receiveSetting = m_DeviceCommunicationSetting.ReceiveSetting;
            if (receiveSetting == null)
            {
                Fail(new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method."));
            }
            // Ports 0 to 65535 pass. For example, 65536 or -1 is refused.
            if (receiveSetting.Port < 0 || receiveSetting.Port > 65535)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method."));
            }
            // With Ssl, the certificate path must be set and must point to an existing file.
            // Without Ssl, neither is checked.
            if (receiveSetting.Ssl && receiveSetting.CertificateFilePath == null)
            {
                Fail(new SDKLibraryArgumentNullException("DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath"));
            }
            if (receiveSetting.Ssl && !File.Exists(receiveSetting.CertificateFilePath))
            {
                Fail(new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", receiveSetting.CertificateFilePath));
            }
            try
            {
                // The cache, if requested, is created before listening starts.
                if (isCreateCache)
                {
                    m_DevReqManager.CreateCache();
                }
                m_DevReqManager.StartReceiveEventControl(m_AddressInfo);
                // The handler is added only after listening starts, and the flag is set last, so a
                // failure in the inner start leaves the flag false.
                m_DevReqManager.EventNotifyJobLogStatus += new NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
                m_IsStartingReceiveEvent = true;
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Does nothing when not listening, so Dispose and Init may call it at any time.
        /// </summary>
        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // This also returns before InitDeviceCommunicationSetting has run, when no manager
            // exists.
            if (!m_IsStartingReceiveEvent || m_DevReqManager == null)
            {
                return;
            }
            try
            {
                m_DevReqManager.StopReceiveEventControl(m_AddressInfo);
                // A new delegate for the same method and target compares equal, so this removes
                // the handler added at start.
                m_DevReqManager.EventNotifyJobLogStatus -= new NotifyJobLogStatusEventHandler(OnEventNotifyJobLogStatus);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Cleared only after the stop succeeds. If the stop throws, the flag stays true and a
            // later call tries again.
            m_IsStartingReceiveEvent = false;
        }

        public StatusInfo AppReqExtLogin(AppReqExtLogin inputData, ref AppResExtLogin outputData)
        {
            // The request holds the password, so it is not traced.
            CheckRequest(nameof(AppReqExtLogin), inputData, null);
            try
            {
                // The reply is not traced either; only the returned status is.
                return TraceStatus(m_AppReqManager.AppReqExtLogin(inputData, ref outputData), null);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        public StatusInfo AppReqExtLogout(AppReqExtLogout inputData, ref AppResExtLogout outputData)
        {
            // Serializing only a non-null input lets CheckRequest report the null argument instead
            // of a NullReferenceException being thrown here.
            CheckRequest(nameof(AppReqExtLogout), inputData, inputData == null ? null : inputData.XmlSerialize());
            try
            {
                return TraceStatus(m_AppReqManager.AppReqExtLogout(inputData, ref outputData), null);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            CheckRequest(nameof(AppReqExtGetDeviceInfo), inputData, inputData == null ? null : inputData.XmlSerialize());
            try
            {
                StatusInfo status = m_AppReqManager.AppReqExtGetDeviceInfo(inputData, ref outputData);
                // The reply is traced only when TotalStatus is "1". On failure, only the status is
                // written.
                return TraceStatus(status, status.TotalStatus == "1" ? outputData.XmlSerialize() : null);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            CheckRequest(nameof(AppReqExtConfirm), inputData, inputData == null ? null : inputData.XmlSerialize());
            try
            {
                StatusInfo status = m_AppReqManager.AppReqExtConfirm(inputData, ref outputData);
                return TraceStatus(status, status.TotalStatus == "1" ? outputData.XmlSerialize() : null);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        public StatusInfo AppReqExtCreateLogFile(AppReqExtCreateLogFile inputData, ref AppResExtCreateLogFile outputData)
        {
            CheckRequest(nameof(AppReqExtCreateLogFile), inputData, inputData == null ? null : inputData.XmlSerialize());
            try
            {
                // Only the status is traced for this request.
                return TraceStatus(m_AppReqManager.AppReqExtCreateLogFile(inputData, ref outputData), null);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        public StatusInfo AppReqExtGetLogFile(AppReqExtGetLogFile inputData, ref AppResExtGetLogFile outputData)
        {
            CheckRequest(nameof(AppReqExtGetLogFile), inputData, inputData == null ? null : inputData.XmlSerialize());
            try
            {
                StatusInfo status = m_AppReqManager.AppReqExtGetLogFile(inputData, ref outputData);
                // As with GetDeviceInfo, the reply is traced only on success.
                return TraceStatus(status, status.TotalStatus == "1" ? outputData.XmlSerialize() : null);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        public StatusInfo AppReqExtNotifyGetLogFile(AppReqExtNotifyGetLogFile inputData, ref AppResExtNotifyGetLogFile outputData)
        {
            CheckRequest(nameof(AppReqExtNotifyGetLogFile), inputData, inputData == null ? null : inputData.XmlSerialize());
            try
            {
                return TraceStatus(m_AppReqManager.AppReqExtNotifyGetLogFile(inputData, ref outputData), null);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Refuses a request for the any-device address, before Init, or without input data.
        /// </summary>
        private void CheckRequest(string name, object inputData, string inputXml)
        {
            SDKTrace.Trace("Call " + name + " Method", m_MFPLogInfo);
            // Requests are refused for the ANY_DEVICE address, while listening has no such check.
            if (m_AddressInfo.IPAddress.Equals(AddressInfo.ANY_DEVICE))
            {
                Fail(new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used."));
            }
            // Checked after the address, so the ANY_DEVICE error wins when both apply.
            if (m_AppReqManager == null)
            {
                Fail(new SDKLibraryInvalidOperationException(NOT_INITIALIZED));
            }
            if (inputData == null)
            {
                Fail(new SDKLibraryArgumentNullException("inputData"));
            }
            // A null XML means nothing is traced, as for the login request.
            if (inputXml != null)
            {
                SDKTrace.Trace(inputXml, m_MFPLogInfo);
            }
        }

        private StatusInfo TraceStatus(StatusInfo status, string outputXml)
        {
            // status must not be null. Its serialized form is traced before any output.
            SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
            if (outputXml != null)
            {
                SDKTrace.Trace(outputXml, m_MFPLogInfo);
            }
            return status;
        }

        private void Fail(SDKLibraryException ex)
        {
            // Logs the message as fatal and throws the same exception, so callers see exactly what
            // was passed in.
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            throw ex;
        }

        private SDKLibraryException Fatal(Exception e)
        {
            // Converts any exception into an SDKLibraryException through the helper and logs it.
            // The caller throws the result, so each catch block ends in a throw.
            SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            return ex;
        }

        /// <summary>
        /// Hands a notice on to the application; its exceptions are logged, not thrown back.
        /// </summary>
        protected void OnEventNotifyJobLogStatus(object sender, DevExtNotifyJobLogStatusEventArgs e)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
            // Stays as the default message when no handler is registered.
            string logMsg = "The response processing is not registered.";
            try
            {
                if (EventNotifyJobLogStatus != null)
                {
                    // The application's handler is called synchronously. An exception from it is
                    // caught below and only logged, never passed back to the notice's sender.
                    EventNotifyJobLogStatus(this, e);
                    logMsg = "Apllication accepted the device report normally.";
                }
            }
            catch (Exception ex)
            {
                // The log records the message, the source, and the type and method where the
                // exception was thrown.
                logMsg = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source,
                                       ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            SDKTrace.Trace(logMsg, m_MFPLogInfo);
        }

        public AddressInfo AddressInfo
        {
            // Returns a copy, so the caller cannot change the address this object uses.
            get { return m_AddressInfo.Clone(); }
        }

        public CommonLibrarySetting CommonLibrarySetting
        {
            // Null before InitCommonLibrarySetting; otherwise a copy.
            get { return m_CommonLibrarySetting == null ? null : m_CommonLibrarySetting.Clone(); }
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Returns a copy, so changing it has no effect until it is passed back to
            // InitDeviceCommunicationSetting.
            get { return m_DeviceCommunicationSetting == null ? null : m_DeviceCommunicationSetting.Clone(); }
        }

        public bool IsStartingReceiveEvent
        {
            get { return m_IsStartingReceiveEvent; }
        }

        public void Dispose()
        {
            // Only stops listening; the managers and settings are left as they are.
            StopReceiveEventControl();
        }
    }
}
