/*
 * Connects an application to one device identified by an address string. Each public call is
 * checked and traced. It builds an outgoing-request manager and an incoming-listener manager,
 * forwards each device request or report to the matching public event, and builds PJL-wrapped
 * print data that it can send to a TCP port on the device. The expected call order is the
 * constructor, InitCommonLibrarySetting, InitDeviceCommunicationSetting, then
 * StartReceiveEventControl and the request methods; Dispose only stops listening. Argument and
 * state checks are traced and thrown through Fail, while other exceptions are converted through
 * Fatal. All print-data work goes through one RawPrintObjectSender, whose instance is also the
 * lock.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library
{
    /// <summary>
    /// The pull-print 3.6 interface to one device: its requests (AppReqManager), the device's
    /// requests and reports handed to the application (DevReqManager), and print data sent to
    /// the device's raw port.
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// Thrown by StartReceiveEventControl and Request when the managers that
        /// InitDeviceCommunicationSetting builds are not there yet.
        /// </summary>
        private const string NOT_INITIALIZED = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

        /// <summary>
        /// The application subscribes to these. Disconnect, JobStatus and NotifyCloseScreen are
        /// reports and go through Notify. The rest are requests that go through Answer, and their
        /// handler must set e.Response. Every handler receives this manager as sender.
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

        /// <summary>
        /// Set once in the constructor with a non-null IPAddress; every later call reads it.
        /// </summary>
        private AddressInfo m_AddressInfo;
        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// This and m_DevReqManager stay null until InitDeviceCommunicationSetting, and each call
        /// of it replaces them with new instances.
        /// </summary>
        private AppReqManager m_AppReqManager;
        private DevReqManager m_DevReqManager;
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True only between a successful start and a successful stop of listening; it makes a
        /// second start fail and makes stop do nothing.
        /// </summary>
        private bool m_IsStartingReceiveEvent;
        /// <summary>
        /// Shared by all print-data methods and used as their lock, so a proxy set by one SendToRaw
        /// call cannot reach another send.
        /// </summary>
        private RawPrintObjectSender m_RawWriter;

        /// <summary>
        /// A null ipAddress is rejected in NewAddressInfo before the main constructor runs.
        /// </summary>
        public MainControlManager(string ipAddress)
            : this(NewAddressInfo(ipAddress))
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
            // The raw sender keeps the address string with any IPv6 brackets removed; a later
            // change to m_AddressInfo does not reach it.
            m_RawWriter = new RawPrintObjectSender(addressInfo.IPAddress);
        }

        private static AddressInfo NewAddressInfo(string ipAddress)
        {
            if (ipAddress == null)
            {
                throw new SDKLibraryArgumentNullException("address");
            }
            AddressInfo addressInfo = new AddressInfo();
            addressInfo.IPAddress = ipAddress;
            return addressInfo;
        }

        /// <summary>
        /// Sets up logging from commonLibrarySetting and keeps the setting. The request and
        /// listener managers only receive it and the log info when InitDeviceCommunicationSetting
        /// runs afterwards, so this call should come first.
        /// </summary>
        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // One check covers the setting, its LogInfo and OutputFolder, and all three are
            // reported under the OutputFolder name.
            if (commonLibrarySetting == null || commonLibrarySetting.LogInfo == null || commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType must lie in 0 to 8 inclusive; for example -1 or 9 is rejected before
            // anything changes.
            if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            try
            {
                // The log info is built first, so the traces below already go to the new log.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
                // The raw sender gets the log info here; the managers get it only in
                // InitDeviceCommunicationSetting.
                m_RawWriter.MFPLogInfo = m_MFPLogInfo;
                // Stored only after the log info was built, so a failure above leaves the previous
                // setting in place.
                m_CommonLibrarySetting = commonLibrarySetting;
            }
            catch (Exception e)
            {
                // Any failure while building the log info is rethrown as the SDK exception that
                // Fatal maps it to.
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Builds the request and listener managers anew; listening stops and must be started again.
        /// </summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Only the function version is required here; ReceiveSetting is checked later, by
            // StartReceiveEventControl.
            if (deviceCommunicationSetting == null || deviceCommunicationSetting.FunctionVersionSetting == null || deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                Fail(new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion"));
            }
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);
            // Stops listening on the current DevReqManager while it is still referenced. After the
            // replacement below, StopReceiveEventControl would reach only the new manager.
            StopReceiveEventControl();
            try
            {
                // Both managers receive the same setting object and the common setting known at
                // this moment; a later InitCommonLibrarySetting does not reach them.
                m_AppReqManager = new AppReqManager(m_AddressInfo.IPAddress);
                m_AppReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
                // Only the listener manager gets the log info.
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
                // Each device event is routed to this class's OnEvent handler, which then raises
                // the application's public event of the same name.
                m_DevReqManager.EventAuthenticate += OnEventAuthenticate;
                m_DevReqManager.EventGetControlData += OnEventGetControlData;
                m_DevReqManager.EventGetData += OnEventGetData;
                m_DevReqManager.EventGetScreen += OnEventGetScreen;
                m_DevReqManager.EventConnect += OnEventConnect;
                m_DevReqManager.EventDisconnect += OnEventDisconnect;
                m_DevReqManager.EventGetApplicationConfiguration += OnEventGetApplicationConfiguration;
                m_DevReqManager.EventJobStatus += OnEventJobStatus;
                m_DevReqManager.EventDeleteObject += OnEventDeleteObject;
                m_DevReqManager.EventSetPrintLimitation += OnEventSetPrintLimitation;
                m_DevReqManager.EventStartJob += OnEventStartJob;
                m_DevReqManager.EventNotifyCustomData += OnEventNotifyCustomData;
                m_DevReqManager.EventNotifyCloseScreen += OnEventNotifyCloseScreen;
                m_DevReqManager.EventNotifyScreenData += OnEventNotifyScreenData;
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Stored only when both managers were built without throwing; the
            // DeviceCommunicationSetting property returns this value.
            m_DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        public void StartReceiveEventControl()
        {
            // Starts listening without calling CreateCache.
            StartReceiveEventControl(false);
        }

        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // A second start without a stop fails here, before any setting is read.
            if (m_IsStartingReceiveEvent)
            {
                Fail(new SDKLibraryInvalidOperationException("Event listening has already been started. "));
            }
            // Both must come from a completed InitDeviceCommunicationSetting.
            if (m_DevReqManager == null || m_DeviceCommunicationSetting == null)
            {
                Fail(new SDKLibraryInvalidOperationException(NOT_INITIALIZED));
            }
            ReceiveSetting receiveSetting = m_DeviceCommunicationSetting.ReceiveSetting;
            if (receiveSetting == null)
            {
                Fail(new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method."));
            }
            // Port must lie in 0 to 65535; 65536 or -1 fails.
            if (receiveSetting.Port < 0 || receiveSetting.Port > 65535)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method."));
            }
            // With Ssl on, the certificate file must exist on disk; with Ssl off, the path is not
            // looked at.
            if (receiveSetting.Ssl && (receiveSetting.CertificateFilePath == null || !File.Exists(receiveSetting.CertificateFilePath)))
            {
                Fail(new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", receiveSetting.CertificateFilePath));
            }
            try
            {
                if (isCreateCache)
                {
                    // When asked for, the cache is created before listening begins.
                    m_DevReqManager.CreateCache();
                }
                m_DevReqManager.StartReceiveEventControl(m_AddressInfo);
                // Set only after the start returned, so a failed start leaves the flag false and a
                // later start may try again.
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
            // Not listening, or never initialized: there is nothing to stop.
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }
            try
            {
                // Stops the listener built by the last InitDeviceCommunicationSetting, with the
                // same address that was used to start it.
                m_DevReqManager.StopReceiveEventControl(m_AddressInfo);
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Cleared only on success; if stopping throws, the flag stays true and the next call
            // tries to stop again.
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>
        /// This method and the next two differ only in their message types; all the work happens in
        /// Request.
        /// </summary>
        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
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
            // The runtime type name, such as AppReqExtConfirm, names the request both in the trace
            // and in the call to AppReqManager. It is null only when inputData is null, which is
            // refused below.
            string name = inputData == null ? null : inputData.GetType().Name;
            SDKTrace.Trace("Call " + name + " Method", m_MFPLogInfo);
            // This is checked before initialization and input, so with the any-device address
            // every request fails here first.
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
                // Sends the input as XML. AppReqManager fills outputData through the ref parameter
                // and returns the raw answer text in response.
                StatusInfo status = m_AppReqManager.Request(name, inputData.XmlSerialize(), ref outputData, out response);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // The status is traced every time, but the raw answer only when TotalStatus is
                // "1".
                if (status.TotalStatus == "1")
                {
                    SDKTrace.Trace(response, m_MFPLogInfo);
                }
                return status;
            }
            catch (Exception e)
            {
                // Any exception during the send or the tracing is mapped through Fatal.
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Checks the arguments and the port, then sends the file with its PJL header through the
        /// raw sender and returns the traced ResultStatus.
        /// </summary>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            CheckPrintData(fileName, fileStream, PJL, AppNode, anyParameterList);
            CheckPort(port);
            return Traced(delegate { return m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList); });
        }

        /// <summary>
        /// SendToRaw through an HTTP proxy (none when proxyAddress is empty).
        /// </summary>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            // The lock is held across setting the proxy, the nested send and the reset. The nested
            // Traced call locks the same object again, which Monitor allows on the same thread.
            lock (m_RawWriter)
            {
                // A null or empty proxyAddress means a direct connection.
                m_RawWriter.Proxy = String.IsNullOrEmpty(proxyAddress) ? null : new HttpProxy(proxyAddress, proxyPort, proxyUserName, proxyPassword);
                try
                {
                    return SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                }
                finally
                {
                    // Reset in finally, so that later sends through the other overloads connect
                    // directly even when this send threw.
                    m_RawWriter.Proxy = null;
                }
            }
        }

        /// <summary>
        /// Sends the stream as it is, without file name, type or PJL.
        /// </summary>
        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            if (fileStream == null)
            {
                // Only the stream and the port are checked here; no PJL is added and no footer is
                // appended.
                Fail(new SDKLibraryArgumentNullException("fileStream"));
            }
            CheckPort(port);
            return Traced(delegate { return m_RawWriter.Send(fileStream, port); });
        }

        /// <summary>
        /// Builds the print data (PJL, file, footer) without sending it.
        /// </summary>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Validation runs before the lock, so bad arguments never wait for a send in progress.
            CheckPrintData(fileName, fileStream, PJL, AppNode, anyParameterList);
            try
            {
                lock (m_RawWriter)
                {
                    // The result is built in memory; the lock keeps this from running alongside a
                    // send.
                    return m_RawWriter.GetPrintData(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
                }
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Builds only the PJL header; the caller adds the file and the footer.
        /// </summary>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Stream.Null fills the fileStream slot so the shared check passes; no file is read
            // here.
            CheckPrintData(fileName, Stream.Null, PJL, AppNode, anyParameterList);
            try
            {
                lock (m_RawWriter)
                {
                    return m_RawWriter.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
                }
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Up to three custom print parameters; the other arguments may not be null.
        /// </summary>
        private void CheckPrintData(string fileName, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Only the first null in the order fileName, fileStream, PJL, AppNode is reported.
            string nullName = (fileName == null) ? "fileName" : (fileStream == null) ? "fileStream" : (PJL == null) ? "PJL" : (AppNode == null) ? "AppNode" : null;
            if (nullName != null)
            {
                Fail(new SDKLibraryArgumentNullException(nullName));
            }
            // A null list is allowed. A list of 0 to 3 values passes, and 4 or more values fail.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("anyParameterList"));
            }
        }

        private void CheckPort(int port)
        {
            // The same 0 to 65535 range as the receive port.
            if (port < 0 || port > 65535)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("port"));
            }
        }

        /// <summary>
        /// Sends under the raw sender's lock (one send at a time, each after DelayTime) and traces the result.
        /// </summary>
        private ResultStatus Traced(Func<ResultStatus> send)
        {
            try
            {
                ResultStatus retVal;
                // Each send, together with its DelayTime wait, runs inside the lock. Concurrent
                // callers therefore take turns, and each one waits DelayTime again.
                lock (m_RawWriter)
                {
                    retVal = send();
                }
                // Traced after the lock is released, so tracing does not hold up another send.
                SDKTrace.Trace(retVal.XmlSerialize(), m_MFPLogInfo);
                return retVal;
            }
            catch (Exception e)
            {
                // Connection and write errors from the raw sender arrive here and are mapped
                // through Fatal.
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Hands a device request to the application. Without a handler, without an answer or
        /// when the handler throws, the device is answered with an application error.
        /// </summary>
        private void Answer<TRequest, TResponse>(DevExtRequestEventArgs<TRequest, TResponse> e, string name, Delegate handler)
            where TRequest : MessageModel<TRequest>
            where TResponse : MessageModel<TResponse>, IDevResponse, new()
        {
            SDKTrace.Trace("Call OnEvent" + name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);
            // error stays null only when a handler ran and set e.Response.
            string error = null;
            if (handler == null)
            {
                error = "The event handler is not registered\\: ";
            }
            else
            {
                try
                {
                    // DynamicInvoke calls every subscriber of the event with this manager as
                    // sender. An exception thrown by a subscriber arrives wrapped in a
                    // TargetInvocationException.
                    handler.DynamicInvoke(this, e);
                    // A handler that returns without setting e.Response counts as a failure, just
                    // like a missing handler.
                    if (e.Response == null)
                    {
                        error = "There was no response data from the application\\: ";
                    }
                }
                catch (TargetInvocationException ex)
                {
                    // The application's own message is traced; the device only sees the generic
                    // text.
                    SDKTrace.Fatal(ex.InnerException.Message, m_MFPLogInfo);
                    error = "Internal exception.\\:";
                }
            }
            if (error != null)
            {
                SDKTrace.Fatal(error, m_MFPLogInfo);
                // Any response the handler may have set is replaced by an error result. Example:
                // with no handler for StartJob, the description ends with the not-registered text
                // followed by "StartJob Event".
                e.Response = new TResponse();
                e.Response.Result = GetNackResultByApplicationError(error + name + " Event");
            }
            // e.Response is never null here, so the answer is always traced.
            SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
        }

        /// <summary>
        /// Hands a device report to the application; the device expects no answer, so a failure is
        /// only traced.
        /// </summary>
        private void Notify<TReport>(DevExtReportEventArgs<TReport> e, string name, Delegate handler) where TReport : MessageModel<TReport>
        {
            SDKTrace.Trace("Call OnEvent" + name + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
            // Stays at the not-registered text when no handler is subscribed.
            string traceMsg = "The response processing is not registered.";
            if (handler != null)
            {
                try
                {
                    // The same invocation as in Answer, but a report needs no response.
                    handler.DynamicInvoke(this, e);
                    traceMsg = "Apllication accepted the device report normally.";
                }
                catch (TargetInvocationException ex)
                {
                    // Built from the inner exception's message and source, and from the declaring
                    // type and name of the method that threw.
                    traceMsg = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.InnerException.Message, ex.InnerException.Source, ex.InnerException.TargetSite.DeclaringType.FullName, ex.InnerException.TargetSite.Name);
                }
            }
            // Exactly one outcome line is traced for each report that reaches this line.
            SDKTrace.Trace(traceMsg, m_MFPLogInfo);
        }

        /// <summary>
        /// Builds the error result for Answer: ResultInfo "2", ErrorInfo.Code "1", and a fixed text
        /// for the user with the detail appended.
        /// </summary>
        private Result GetNackResultByApplicationError(string description)
        {
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Each handler passes its args, the event name used in traces and error texts, and the
        /// matching public event. A new device event needs a handler here and a subscription in
        /// InitDeviceCommunicationSetting.
        /// </summary>
        protected void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            Answer(e, "Authenticate", EventAuthenticate);
        }

        protected void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            Answer(e, "GetControlData", EventGetControlData);
        }

        protected void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            Answer(e, "GetData", EventGetData);
        }

        protected void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            Answer(e, "GetScreen", EventGetScreen);
        }

        protected void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            Answer(e, "Connect", EventConnect);
        }

        /// <summary>
        /// Disconnect is a report, so it goes through Notify and no answer is built here.
        /// </summary>
        protected void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            Notify(e, "Disconnect", EventDisconnect);
        }

        protected void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            Answer(e, "GetApplicationConfiguration", EventGetApplicationConfiguration);
        }

        protected void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // A report as well, passed through Notify.
            Notify(e, "JobStatus", EventJobStatus);
        }

        protected void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
        {
            Answer(e, "DeleteObject", EventDeleteObject);
        }

        protected void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            Answer(e, "SetPrintLimitation", EventSetPrintLimitation);
        }

        protected void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            Answer(e, "StartJob", EventStartJob);
        }

        protected void OnEventNotifyCustomData(object sender, DevExtNotifyCustomDataEventArgs e)
        {
            Answer(e, "NotifyCustomData", EventNotifyCustomData);
        }

        protected void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // A report as well, passed through Notify.
            Notify(e, "NotifyCloseScreen", EventNotifyCloseScreen);
        }

        protected void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            Answer(e, "NotifyScreenData", EventNotifyScreenData);
        }

        /// <summary>
        /// Traces the given exception and throws it unchanged. It is called outside the try blocks,
        /// so Fatal does not map it a second time.
        /// </summary>
        private void Fail(SDKLibraryException ex)
        {
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            throw ex;
        }

        /// <summary>
        /// Converts any exception into an SDK exception, traces it and returns it. Callers write
        /// throw Fatal(e), so the compiler sees each path end in a throw.
        /// </summary>
        private SDKLibraryException Fatal(Exception e)
        {
            SDKLibraryException sdkEx = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
            SDKTrace.Fatal(sdkEx.Message, m_MFPLogInfo);
            return sdkEx;
        }

        /// <summary>通信設定（InitDeviceCommunicationSetting で設定したもの）</summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Null until InitDeviceCommunicationSetting succeeds.
            get { return m_DeviceCommunicationSetting; }
        }

        /// <summary>
        /// 送信前に待つ時間[ms]
        /// </summary>
        public int SendToRawDelayTime
        {
            // Passed straight through to the raw sender, whose default is 1000 ms; the value
            // applies to every later send.
            get { return m_RawWriter.DelayTime; }
            set { m_RawWriter.DelayTime = value; }
        }

        /// <summary>
        /// Only listening is stopped; the managers and the raw sender are left as they are. Nothing
        /// happens if listening never started.
        /// </summary>
        public void Dispose()
        {
            StopReceiveEventControl();
        }
    }
}
