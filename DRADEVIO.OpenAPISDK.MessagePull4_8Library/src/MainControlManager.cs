/*
 * Drives one device connection. The constructor fixes the address and creates the raw print
 * sender, InitCommonLibrarySetting builds the logger, InitDeviceCommunicationSetting builds a
 * fresh request manager and listener manager, and StartReceiveEventControl begins listening.
 * Outgoing requests pass through Request, which serializes the input, lets AppReqManager send it
 * and traces the status. Device requests arrive as DevReqManager events and pass through Answer,
 * which calls the application's handler and builds an error result when no answer comes back;
 * device reports pass through Notify instead. Print calls share one raw sender under a lock, and
 * failures leave as SDK library exceptions through Fail or Fatal.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_8Library
{
    /// <summary>
    /// The pull-print 4.8 interface to one device: its requests (AppReqManager), the device's
    /// requests handed to the application (DevReqManager) and raw print data (RawPrintObjectSender).
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// StartReceiveEventControl and Request both throw this message when they are called before
        /// InitDeviceCommunicationSetting has built the managers.
        /// </summary>
        private const string NOT_INITIALIZED = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

        /// <summary>
        /// These application handlers for device requests and reports are read only when the device
        /// event fires, so a handler added after InitDeviceCommunicationSetting still receives it.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetControlDataEventHandler EventGetControlData;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConnectEventHandler EventConnect;
        public event DisconnectEventHandler EventDisconnect;
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;
        public event JobStatusEventHandler EventJobStatus;
        public event DeleteObjectEventHandler EventDeleteObject;
        public event SetPrintLimitationEventHandler EventSetPrintLimitation;
        public event StartJobEventHandler EventStartJob;
        public event NotifyCustomDataEventHandler EventNotifyCustomData;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        private AddressInfo m_AddressInfo;
        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        private AppReqManager m_AppReqManager;
        private DevReqManager m_DevReqManager;
        private RawPrintObjectSender m_RawWriter;
        /// <summary>
        /// Null until InitCommonLibrarySetting runs. It is copied into the raw sender there, and
        /// into DevReqManager when InitDeviceCommunicationSetting runs, so calling
        /// InitCommonLibrarySetting first lets the listener log.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True only between a successful start and a successful stop; a second start fails on it,
        /// and stop returns at once when it is false.
        /// </summary>
        private bool m_IsStartingReceiveEvent;

        /// <summary>
        /// Wraps a bare address in an AddressInfo, so the other constructor's IPAddress check
        /// rejects a null ipAddress.
        /// </summary>
        public MainControlManager(string ipAddress)
            : this(new AddressInfo { IPAddress = ipAddress })
        {
        }

        public MainControlManager(AddressInfo addressInfo)
        {
            if (addressInfo == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo");
            }
            if (addressInfo.IPAddress == null)
            {
                throw new SDKLibraryArgumentNullException("addressInfo.IPAddress");
            }
            m_AddressInfo = addressInfo;
            // The raw sender exists from construction, so the print methods work without either
            // Init call; it only gets its log info from InitCommonLibrarySetting.
            m_RawWriter = new RawPrintObjectSender(addressInfo.IPAddress);
        }

        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            if (commonLibrarySetting == null || commonLibrarySetting.LogInfo == null || commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType must lie from 0 to 8 inclusive; a value such as 9 or -1 is rejected
            // before any logger is built.
            if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            try
            {
                // The logger is keyed by this assembly's name and the device address, and it takes
                // the output type, folder and maximum size from the setting.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
                // The setting is stored only after the logger is built and both traces succeed, so
                // a failure here leaves the previously stored setting in place.
                m_CommonLibrarySetting = commonLibrarySetting;
                m_RawWriter.MFPLogInfo = m_MFPLogInfo;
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
            if (deviceCommunicationSetting == null || deviceCommunicationSetting.FunctionVersionSetting == null || deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                Fail(new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion"));
            }
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);
            // Stops the current listener while m_DevReqManager still refers to it; once the field
            // is replaced below, the old listener could no longer be reached to stop it.
            StopReceiveEventControl();
            try
            {
                m_AppReqManager = new AppReqManager(m_AddressInfo.IPAddress);
                // Each manager takes the common setting as it stands at this moment, so a later
                // InitCommonLibrarySetting reaches them only after this method runs again.
                m_AppReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
                // Device requests go to Answer, which makes sure a response object exists; the
                // three reports below go to Notify, which needs no response.
                m_DevReqManager.EventAuthenticate += (s, e) => Answer(EventAuthenticate, e, "Authenticate");
                m_DevReqManager.EventGetControlData += (s, e) => Answer(EventGetControlData, e, "GetControlData");
                m_DevReqManager.EventGetData += (s, e) => Answer(EventGetData, e, "GetData");
                m_DevReqManager.EventGetScreen += (s, e) => Answer(EventGetScreen, e, "GetScreen");
                m_DevReqManager.EventConnect += (s, e) => Answer(EventConnect, e, "Connect");
                m_DevReqManager.EventGetApplicationConfiguration += (s, e) => Answer(EventGetApplicationConfiguration, e, "GetApplicationConfiguration");
                m_DevReqManager.EventDeleteObject += (s, e) => Answer(EventDeleteObject, e, "DeleteObject");
                m_DevReqManager.EventSetPrintLimitation += (s, e) => Answer(EventSetPrintLimitation, e, "SetPrintLimitation");
                m_DevReqManager.EventStartJob += (s, e) => Answer(EventStartJob, e, "StartJob");
                m_DevReqManager.EventNotifyCustomData += (s, e) => Answer(EventNotifyCustomData, e, "NotifyCustomData");
                m_DevReqManager.EventNotifyScreenData += (s, e) => Answer(EventNotifyScreenData, e, "NotifyScreenData");
                m_DevReqManager.EventDisconnect += (s, e) => Notify(EventDisconnect, e, e.Report);
                m_DevReqManager.EventJobStatus += (s, e) => Notify(EventJobStatus, e, e.Report);
                m_DevReqManager.EventNotifyCloseScreen += (s, e) => Notify(EventNotifyCloseScreen, e, e.Report);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Set only after both managers are built and wired, so if the first call fails,
            // StartReceiveEventControl still refuses to start and the DeviceCommunicationSetting
            // property stays null.
            m_DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        public void StartReceiveEventControl()
        {
            // Starts listening without building a cache first.
            StartReceiveEventControl(false);
        }

        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The checks run in this order: already listening, not initialized, no receive
            // setting, port out of range, missing certificate. The first one that applies is
            // traced and thrown, and listening stays off.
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
            // Ports 0 through 65535 pass and 70000 or -1 is refused. The message asks for a new
            // InitDeviceCommunicationSetting because the port is read from the stored setting.
            if (receiveSetting.Port < 0 || receiveSetting.Port > 65535)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method."));
            }
            // A certificate file is required only when Ssl is on, and the check covers only that
            // the path exists.
            if (receiveSetting.Ssl && (receiveSetting.CertificateFilePath == null || !File.Exists(receiveSetting.CertificateFilePath)))
            {
                Fail(new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", receiveSetting.CertificateFilePath));
            }
            try
            {
                if (isCreateCache)
                {
                    m_DevReqManager.CreateCache();
                }
                m_DevReqManager.StartReceiveEventControl(m_AddressInfo);
                // The flag is set only after the listener starts without throwing, so a failed
                // start can be tried again.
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
            // The flag is cleared only when the stop succeeds; if stopping throws, it stays set
            // and a later stop tries again.
            m_IsStartingReceiveEvent = false;
        }

        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            // The request name sent is the input type's name, here "AppReqExtGetDeviceInfo", and
            // outputData passes through by ref to AppReqManager.Request.
            return Request(inputData, ref outputData);
        }

        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            return Request(inputData, ref outputData);
        }

        public StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreen inputData, ref AppResExtChangeScreen outputData)
        {
            return Request(inputData, ref outputData);
        }

        /// <summary>
        /// Refuses a request for the any-device address, before Init, or without input data;
        /// sends it and traces the status (and the answer on success).
        /// </summary>
        private StatusInfo Request<TIn, T>(TIn inputData, ref T outputData) where TIn : MessageModel<TIn> where T : MessageModel<T>, new()
        {
            // The name is taken before the null check so that the entry trace can still be
            // written; for a null input the trace reads "Call  Method".
            string name = inputData == null ? null : inputData.GetType().Name;
            SDKTrace.Trace("Call " + name + " Method", m_MFPLogInfo);
            // These checks sit outside the try block, so their exceptions are thrown as they are
            // and are not passed through Fatal and traced a second time.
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
                string response;
                // AppReqManager gets the request name and the XML, with outputData passed by ref;
                // the raw response text comes back separately and is used here only for tracing.
                StatusInfo status = m_AppReqManager.Request(name, inputData.XmlSerialize(), ref outputData, out response);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // The response text is traced only when TotalStatus is "1"; any other status
                // leaves only the status XML in the log.
                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(response, m_MFPLogInfo);
                }
                return status;
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Sends print data with a PJL header (driver job ID, job name, up to three print
        /// parameters, language) to the device's raw port.
        /// </summary>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            // Print receives the name "SendToRaw" through CallerMemberName, so the trace shows the
            // public method rather than the lambda.
            return Print(() => m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList));
        }

        /// <summary>
        /// As above, through an HTTP proxy (none when proxyAddress is empty).
        /// </summary>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            return Print(delegate()
            {
                // The proxy is set and cleared inside the locked delegate, so it applies only to
                // this send, and other raw calls never see it because they take the same lock. The
                // finally block clears it even when sending throws.
                m_RawWriter.Proxy = String.IsNullOrEmpty(proxyAddress) ? null : new HttpProxy(proxyAddress, proxyPort, proxyUserName, proxyPassword);
                try
                {
                    return m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                }
                finally
                {
                    m_RawWriter.Proxy = null;
                }
            });
        }

        /// <summary>
        /// Sends a stream that already holds its PJL as it is.
        /// </summary>
        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            return Print(() => m_RawWriter.Send(fileStream, port));
        }

        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Runs on the shared sender and under the same lock as the sends, even though it takes
            // no port.
            return Print(() => m_RawWriter.GetPrintData(fileName, fileType, fileStream, PJL, AppNode, anyParameterList));
        }

        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // The PJLData returned here is not traced, because Print traces only ResultStatus
            // results.
            return Print(() => m_RawWriter.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList));
        }

        /// <summary>
        /// The raw sender is shared, so one print call runs at a time; errors come back as SDK
        /// library exceptions.
        /// </summary>
        private T Print<T>(Func<T> print, [CallerMemberName] string name = null)
        {
            SDKTrace.Trace("Call " + name + " Method", m_MFPLogInfo);
            try
            {
                // Locks on the sender itself, because the Proxy it holds is per-instance state
                // that overlapping calls would otherwise overwrite.
                lock (m_RawWriter)
                {
                    T result = print();
                    ResultStatus status = result as ResultStatus;
                    if (status != null)
                    {
                        SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                    }
                    return result;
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
        private void Answer<TReq, TRes>(Delegate handler, DevExtRequestEventArgs<TReq, TRes> e, string name) where TReq : MessageModel<TReq> where TRes : MessageModel<TRes>, new()
        {
            // The trace name gets OnEvent in front of it; for name "StartJob" the line reads "Call
            // OnEventStartJob Method".
            SDKTrace.Trace("Call OnEvent" + name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);
            string description = null;
            if (handler == null)
            {
                description = "The event handler is not registered\\: ";
            }
            else
            {
                try
                {
                    // DynamicInvoke wraps anything the handler throws in a
                    // TargetInvocationException, which is why only that type is caught. The
                    // handler receives this manager as its sender, not DevReqManager.
                    handler.DynamicInvoke(this, e);
                    // A handler that runs but leaves Response null also counts as a failure.
                    if (e.Response == null)
                    {
                        description = "There was no response data from the application\\: ";
                    }
                }
                catch (TargetInvocationException ex)
                {
                    SDKTrace.Fatal(ex.InnerException.Message, m_MFPLogInfo);
                    // The handler's own message goes only to the log; the device sees only the
                    // generic detail text built below.
                    description = "Internal exception.\\:";
                }
            }
            // Any failure replaces the response outright, even a response the handler had set
            // before it threw.
            if (description != null)
            {
                SDKTrace.Fatal(description, m_MFPLogInfo);
                Result result = new Result();
                // ResultInfo and ErrorInfo.Code are fixed values. The description ends with the
                // failure text and the event name, such as "...StartJob Event".
                result.ResultInfo = "2";
                result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                result.ErrorInfo.Code = "1";
                result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description + name + " Event";
                e.Response = new TRes();
                // The Result property is set by reflection, so every response type used here must
                // have a public settable property named Result of type Result.
                typeof(TRes).GetProperty("Result").SetValue(e.Response, result, null);
            }
            // Response is non-null on every path that reaches this line: it is either the
            // handler's answer or the generated error.
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Hands a device report to the application; a report has no answer, so failures are only traced.
        /// </summary>
        private void Notify<TRpt>(Delegate handler, EventArgs e, TRpt report) where TRpt : MessageModel<TRpt>
        {
            SDKTrace.Trace(report.XmlSerialize(), m_MFPLogInfo);
            // Starts as the not-registered message and is replaced only when a handler runs or
            // throws; in every case the outcome is only traced.
            string traceMsg = "The response processing is not registered. ";
            try
            {
                if (handler != null)
                {
                    handler.DynamicInvoke(this, e);
                    traceMsg = "Apllication accepted the device report normally.";
                }
            }
            catch (TargetInvocationException ex)
            {
                traceMsg = "Application exception occurred:\\Message: " + ex.InnerException.Message;
            }
            SDKTrace.Trace(traceMsg, m_MFPLogInfo);
        }

        /// <summary>
        /// Traces an argument or state error and throws it as it is; it is used for checks made
        /// outside try blocks, so Fatal does not convert the exception again.
        /// </summary>
        private void Fail(SDKLibraryException ex)
        {
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            throw ex;
        }

        /// <summary>
        /// Converts any exception into an SDK library exception and traces it, then returns it
        /// rather than throwing. Callers write throw Fatal(e), so the compiler sees each catch
        /// block end in a throw.
        /// </summary>
        private SDKLibraryException Fatal(Exception e)
        {
            SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            return ex;
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Returns a copy made by an XML round trip, so changing it leaves the stored setting
            // untouched; changes take effect only through InitDeviceCommunicationSetting.
            get { return m_DeviceCommunicationSetting == null ? null : m_DeviceCommunicationSetting.Clone(); }
        }

        /// <summary>
        /// Wait before each raw connection, in milliseconds (1000 by default).
        /// </summary>
        public int SendToRawDelayTime
        {
            get { return m_RawWriter.DelayTime; }
            // Writes straight to the sender without taking the print lock.
            set { m_RawWriter.DelayTime = value; }
        }

        public void Dispose()
        {
            // Only stops listening, and that does nothing when not listening; the managers and the
            // sender are left as they are.
            StopReceiveEventControl();
        }
    }
}
