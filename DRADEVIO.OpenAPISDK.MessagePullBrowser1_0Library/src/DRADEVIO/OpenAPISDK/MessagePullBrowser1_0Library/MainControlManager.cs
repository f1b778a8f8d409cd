/*
 * Wraps communication with one device at a fixed address: requests to the device go through an
 * AppReqManager, requests and reports from the device arrive through a DevReqManager and are
 * forwarded to this class's public events, and raw print data goes through a RawPrintObjectSender.
 * The setup order is construct, InitCommonLibrarySetting, InitDeviceCommunicationSetting, then
 * StartReceiveEventControl or the request methods. InitDeviceCommunicationSetting copies the
 * current common setting and log info into the managers it builds. Argument and state errors are
 * logged and thrown through Fail, and other exceptions become SDK library exceptions through
 * Fatal. Raw printing needs no Init call and runs one operation at a time under a lock.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppResExtCloseApplicationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppResExtSetJobReceiptStateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library
{
    /// <summary>
    /// The browser pull-print 1.0 interface to one device: its requests (AppReqManager), the
    /// device's requests handed to the application (DevReqManager) and raw print data.
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// Shared by StartReceiveEventControl and Request, the two places that need the managers
        /// built by InitDeviceCommunicationSetting.
        /// </summary>
        private const string NOT_INITIALIZED = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

        /// <summary>
        /// Each device event below is re-raised from a handler wired in
        /// InitDeviceCommunicationSetting; the field is read when the device event fires, so
        /// handlers added after Init are still called.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConnectEventHandler EventConnect;
        public event DisconnectEventHandler EventDisconnect;
        public event JobStatusEventHandler EventJobStatus;
        public event SetPrintLimitationEventHandler EventSetPrintLimitation;
        public event StartJobEventHandler EventStartJob;
        public event CloseScreenEventHandler EventCloseScreen;
        public event ConfirmStartJobEventHandler EventConfirmStartJob;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;

        /// <summary>
        /// The constructor guarantees a non-null IPAddress here, and the field is never replaced.
        /// </summary>
        private AddressInfo m_AddressInfo;
        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Both managers are null until InitDeviceCommunicationSetting, which replaces them on
        /// every call.
        /// </summary>
        private AppReqManager m_AppReqManager;
        private DevReqManager m_DevReqManager;
        /// <summary>
        /// Created in the constructor and never reassigned, so it also serves as the lock object in
        /// Raw.
        /// </summary>
        private RawPrintObjectSender m_RawWriter;
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True only between a successful StartReceiveEventControl and a successful
        /// StopReceiveEventControl.
        /// </summary>
        private bool m_IsStartingReceiveEvent;

        /// <summary>
        /// A null address becomes a null AddressInfo, so the other constructor throws with the name
        /// "addressInfo".
        /// </summary>
        public MainControlManager(string ipAddress) : this(ipAddress == null ? null : new AddressInfo { IPAddress = ipAddress })
        {
        }

        public MainControlManager(AddressInfo addressInfo)
        {
            // Of the AddressInfo members, only IPAddress is checked.
            if (addressInfo == null || addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException(addressInfo == null ? "addressInfo" : "addressInfo.IPAddress");
            }
            m_AddressInfo = addressInfo;
            // The raw writer exists from construction on, so the SendToRaw family works without
            // any Init call.
            m_RawWriter = new RawPrintObjectSender(addressInfo.IPAddress);
        }

        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // A null setting, LogInfo or OutputFolder is each reported under the same parameter
            // name.
            if (commonLibrarySetting == null || commonLibrarySetting.LogInfo == null || commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType must lie in 0..8 inclusive; for example, 9 or -1 is rejected before any
            // logging is set up.
            if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            try
            {
                // MFPLogInfo is given the assembly name, the device IP, the output type, the
                // folder and MaxSize.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
                // Raw print logging starts here; until this runs, m_MFPLogInfo is null wherever it
                // is passed.
                m_RawWriter.MFPLogInfo = m_MFPLogInfo;
                // Stored last, so a failure above leaves the previous setting in place. Managers
                // built earlier keep the setting they were given, so a later call reaches them
                // only after InitDeviceCommunicationSetting runs again.
                m_CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Builds the request and listener managers anew; listening stops and must be started again.
        /// </summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            IF.Common.FunctionVersionNS.FunctionVersion version = (deviceCommunicationSetting == null || deviceCommunicationSetting.FunctionVersionSetting == null) ? null : deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            // A null setting or FunctionVersionSetting gives a null version, so every missing
            // piece ends in the same exception.
            if (version == null || version.ApplicationType == null || version.Major == null || version.Minor == null || version.Special == null)
            {
                Fail(new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion"));
            }
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);
            // The old DevReqManager must stop listening before its reference is overwritten below;
            // otherwise a running listener would be left with no way to stop it.
            StopReceiveEventControl();
            try
            {
                m_AppReqManager = new AppReqManager(m_AddressInfo.IPAddress);
                // Whatever common setting is current at this moment is copied; null if
                // InitCommonLibrarySetting has not run yet.
                m_AppReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
                // Requests that expect an answer go through Raise; Disconnect, JobStatus and
                // NotifyCloseScreen are reports and go through Report.
                m_DevReqManager.EventAuthenticate += delegate (object sender, DevExtAuthenticateEventArgs e) { Raise(EventAuthenticate, e, "Authenticate"); };
                m_DevReqManager.EventGetData += delegate (object sender, DevExtGetDataEventArgs e) { Raise(EventGetData, e, "GetData"); };
                m_DevReqManager.EventGetScreen += delegate (object sender, DevExtGetScreenEventArgs e) { Raise(EventGetScreen, e, "GetScreen"); };
                m_DevReqManager.EventConnect += delegate (object sender, DevExtConnectEventArgs e) { Raise(EventConnect, e, "Connect"); };
                m_DevReqManager.EventDisconnect += delegate (object sender, DevExtDisconnectEventArgs e) { Report(EventDisconnect, e, e.Report); };
                m_DevReqManager.EventJobStatus += delegate (object sender, DevExtJobStatusEventArgs e) { Report(EventJobStatus, e, e.Report); };
                m_DevReqManager.EventSetPrintLimitation += delegate (object sender, DevExtSetPrintLimitationEventArgs e) { Raise(EventSetPrintLimitation, e, "SetPrintLimitation"); };
                m_DevReqManager.EventStartJob += delegate (object sender, DevExtStartJobEventArgs e) { Raise(EventStartJob, e, "StartJob"); };
                m_DevReqManager.EventCloseScreen += delegate (object sender, DevExtCloseScreenEventArgs e) { Raise(EventCloseScreen, e, "CloseScreen"); };
                m_DevReqManager.EventConfirmStartJob += delegate (object sender, DevExtConfirmStartJobEventArgs e) { Raise(EventConfirmStartJob, e, "ConfirmStartJob"); };
                m_DevReqManager.EventNotifyCloseScreen += delegate (object sender, DevExtNotifyCloseScreenEventArgs e) { Report(EventNotifyCloseScreen, e, e.Report); };
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Stored only after both managers are built and wired; the getter hands out clones of
            // it.
            m_DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A second start without a stop is refused.
            if (m_IsStartingReceiveEvent)
            {
                Fail(new SDKLibraryInvalidOperationException("Event listening has already been started. "));
            }
            if (m_DevReqManager == null || m_DeviceCommunicationSetting == null)
            {
                Fail(new SDKLibraryInvalidOperationException(NOT_INITIALIZED));
            }
            ReceiveSetting receiveSetting = m_DeviceCommunicationSetting.ReceiveSetting;
            if (receiveSetting == null)
            {
                Fail(new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method."));
            }
            // The port must lie in 0..65535 inclusive; for example, 70000 is refused.
            if (receiveSetting.Port < 0 || receiveSetting.Port > 65535)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method."));
            }
            // With Ssl on, the certificate file must exist at start time; Init does not check it.
            if (receiveSetting.Ssl && (receiveSetting.CertificateFilePath == null || !File.Exists(receiveSetting.CertificateFilePath)))
            {
                Fail(new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", receiveSetting.CertificateFilePath));
            }
            try
            {
                // The cache is created before listening begins, so it is in place for the first
                // device request.
                if (isCreateCache)
                {
                    m_DevReqManager.CreateCache();
                }
                m_DevReqManager.StartReceiveEventControl(m_AddressInfo);
                // Set only after the listener starts; if starting throws, the flag stays false, so
                // Start can be retried and Stop does nothing.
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
            // When not listening this returns at once, so Dispose and
            // InitDeviceCommunicationSetting can always call it.
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }
            try
            {
                m_DevReqManager.StopReceiveEventControl(m_AddressInfo);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Cleared only after a successful stop; if stopping throws, the flag stays true and a
            // later Stop tries again.
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>
        /// Besides the input itself, its complete FunctionVersion and its Item are required.
        /// </summary>
        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            IF.Common.FunctionVersionNS.FunctionVersion version = inputData == null ? null : inputData.FunctionVersion;
            // This check runs only on non-null input; a null input reaches Request, which throws
            // under the name "inputData".
            if (inputData != null && (version == null || version.ApplicationType == null || version.Major == null || version.Minor == null || version.Special == null || inputData.Item == null))
            {
                // When the FunctionVersion object exists but Item is null, the name is
                // "inputData.Item"; in every other case it is "inputData.FunctionVersion".
                Fail(new SDKLibraryArgumentNullException(inputData.Item == null && version != null ? "inputData.Item" : "inputData.FunctionVersion"));
            }
            return Request(inputData, ref outputData);
        }

        /// <summary>
        /// This request and the ones below get only Request's generic checks.
        /// </summary>
        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            return Request(inputData, ref outputData);
        }

        public StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreen inputData, ref AppResExtChangeScreen outputData)
        {
            return Request(inputData, ref outputData);
        }

        public StatusInfo AppReqExtCloseApplication(AppReqExtCloseApplication inputData, ref AppResExtCloseApplication outputData)
        {
            return Request(inputData, ref outputData);
        }

        public StatusInfo AppReqExtSetJobReceiptState(AppReqExtSetJobReceiptState inputData, ref AppResExtSetJobReceiptState outputData)
        {
            return Request(inputData, ref outputData);
        }

        public StatusInfo AppReqExtStartJob(AppReqExtStartJob inputData, ref AppResExtStartJob outputData)
        {
            return Request(inputData, ref outputData);
        }

        /// <summary>
        /// Refuses a request for the any-device address, before Init, or without input data;
        /// sends it and traces the status (and the answer on success).
        /// </summary>
        private StatusInfo Request<TIn, TOut>(TIn inputData, ref TOut outputData) where TIn : MessageModel<TIn> where TOut : MessageModel<TOut>, IResponse, new()
        {
            // The message uses the input type's name, for example "Call AppReqExtStartJob Method".
            SDKTrace.Trace("Call " + typeof(TIn).Name + " Method", m_MFPLogInfo);
            // The address is compared by exact string equality, and this check comes before the
            // Init check, so an any-device instance is refused even when initialized.
            if (m_AddressInfo.IPAddress.Equals("_@_ANY_DEVICE_@_"))
            {
                Fail(new SDKLibraryInvalidOperationException("When ANY_DEVICE is specified, this method cannot be used."));
            }
            if (m_AppReqManager == null)
            {
                Fail(new SDKLibraryInvalidOperationException(NOT_INITIALIZED));
            }
            if (inputData == null)
            {
                Fail(new SDKLibraryArgumentNullException("inputData"));
            }
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // AppReqManager fills outputData through the ref parameter.
                StatusInfo status = m_AppReqManager.Request(inputData, ref outputData);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // The answer is traced only when TotalStatus is "1"; for any other value only the
                // status is logged and returned.
                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
                }
                return status;
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            return Raw(() => m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList));
        }

        /// <summary>
        /// SendToRaw through an HTTP proxy (none when proxyAddress is empty).
        /// </summary>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            return Raw(delegate
            {
                // A null or empty proxyAddress means the send goes without a proxy.
                m_RawWriter.Proxy = String.IsNullOrEmpty(proxyAddress) ? null : new HttpProxy(proxyAddress, proxyPort, proxyUserName, proxyPassword);
                // Proxy is set and reset inside Raw's lock, so a concurrent plain SendToRaw cannot
                // pick up this call's proxy.
                try
                {
                    return m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                }
                finally
                {
                    // The reset runs even when Send throws, so the proxy never outlives this call.
                    m_RawWriter.Proxy = null;
                }
            });
        }

        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            return Raw(() => m_RawWriter.Send(fileStream, port));
        }

        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            return Raw(() => m_RawWriter.GetPrintData(fileName, fileType, fileStream, PJL, AppNode, anyParameterList));
        }

        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            return Raw(() => m_RawWriter.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList));
        }

        /// <summary>
        /// One raw print operation at a time per instance; failures come back as SDK exceptions.
        /// </summary>
        private T Raw<T>(Func<T> operation)
        {
            // Frame 1 is Raw's caller, so the trace names the public wrapper, such as SendToRaw or
            // CreatePJLStream.
            SDKTrace.Trace("Call " + new System.Diagnostics.StackFrame(1).GetMethod().Name + " Method", m_MFPLogInfo);
            try
            {
                // Send, GetPrintData and CreatePJLStream all share the one raw writer, so they are
                // serialized per instance.
                lock (m_RawWriter)
                {
                    return operation();
                }
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Hands a device request to the application. Without a handler, without an answer or
        /// when the handler throws, the device is answered with an application error.
        /// </summary>
        private void Raise<TRequest, TResponse>(Delegate handler, DevExtRequestEventArgs<TRequest, TResponse> e, string name)
            where TRequest : MessageModel<TRequest> where TResponse : MessageModel<TResponse>, IResponse, new()
        {
            SDKTrace.Trace("Call OnEvent" + name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);
            // Stays null when the application answered; any text here triggers the
            // application-error reply below.
            string nack = null;
            if (handler == null)
            {
                nack = "The event handler is not registered\\: ";
            }
            else
            {
                try
                {
                    // The application's handler must fill e.Response; DynamicInvoke wraps any
                    // exception it throws in a TargetInvocationException.
                    handler.DynamicInvoke(this, e);
                    if (e.Response == null)
                    {
                        nack = "There was no response data from the application\\: ";
                    }
                }
                catch (TargetInvocationException ex)
                {
                    // Only a handler failure is caught here; other exceptions from DynamicInvoke
                    // propagate to the DevReqManager.
                    SDKTrace.Fatal(ex.InnerException.Message, m_MFPLogInfo);
                    nack = "Internal exception.\\:";
                }
            }
            if (nack != null)
            {
                SDKTrace.Fatal(nack, m_MFPLogInfo);
                // The replacement response has only Result set, and its FunctionVersion is left
                // unset. For a StartJob with no handler, the detail ends with the not-registered
                // text followed by "StartJob Event".
                e.Response = new TResponse();
                e.Response.Result = GetNackResultByApplicationError(nack + name + " Event");
            }
            // Traces whatever goes back to the device, either the application's answer or the
            // replacement.
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Hands a device report to the application; its failure is only logged.
        /// </summary>
        private void Report<TReport>(Delegate handler, EventArgs e, MessageModel<TReport> report) where TReport : MessageModel<TReport>
        {
            // The report is traced first, even when no handler is registered.
            SDKTrace.Trace(report.XmlSerialize(), m_MFPLogInfo);
            string logMsg = "The response processing is not registered.";
            try
            {
                if (handler != null)
                {
                    handler.DynamicInvoke(this, e);
                    // Reached only when a handler exists and returns normally.
                    logMsg = "Apllication accepted the device report normally.";
                }
            }
            catch (TargetInvocationException ex)
            {
                // A handler exception is logged at trace level and not rethrown, so the device
                // side never sees it.
                logMsg = "Application exception occurred:\\Message: " + ex.InnerException.Message;
            }
            SDKTrace.Trace(logMsg, m_MFPLogInfo);
        }

        private Result GetNackResultByApplicationError(string description)
        {
            Result result = new Result();
            // The fixed values ResultInfo "2" and ErrorInfo.Code "1" mark every application-error
            // reply built here.
            result.ResultInfo = "2";
            result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Logs the exception, then always throws it; callers rely on this never returning, so code
        /// after a failed check does not run.
        /// </summary>
        private void Fail(SDKLibraryException ex)
        {
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            throw ex;
        }

        /// <summary>
        /// Returns instead of throwing, so callers write "throw Fatal(e)" and their catch block
        /// visibly ends there.
        /// </summary>
        private SDKLibraryException Fatal(Exception e)
        {
            SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            return ex;
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // The getter returns an XML round-trip clone, so changing it does not reach the stored
            // setting; it returns null before InitDeviceCommunicationSetting.
            get { return m_DeviceCommunicationSetting == null ? null : m_DeviceCommunicationSetting.Clone(); }
        }

        /// <summary>
        /// Milliseconds waited before each raw print connection.
        /// </summary>
        public int SendToRawDelayTime
        {
            // Read and written straight through to the raw writer, so it applies to every later
            // raw send on this instance.
            get { return m_RawWriter.DelayTime; }
            set { m_RawWriter.DelayTime = value; }
        }

        public void Dispose()
        {
            // Dispose only stops listening; when not listening, it does nothing.
            StopReceiveEventControl();
        }
    }
}
