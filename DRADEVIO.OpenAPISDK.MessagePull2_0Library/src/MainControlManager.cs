/*
 * Controls the pull print 2.0 link to one device address. Calls are meant to come in this order:
 * construction, InitCommonLibrarySetting for logging, InitDeviceCommunicationSetting to build the
 * request and listener managers, StartReceiveEventControl to listen, and Dispose to stop. Requests
 * all pass through the generic Request method. Raw sends and the PJL and print data builders pass
 * through Raw, which locks the shared RawPrintObjectSender. Failed checks go through Fail, which
 * logs and throws the given SDK exception; other exceptions are logged and turned into an
 * SDKLibraryException by Fatal.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library
{
    /// <summary>
    /// The pull print 2.0 interface to one device: its requests (AppReqManager), the device's
    /// requests handed to the application (DevReqManager), and print data sent to its raw port.
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// Message for calls made before InitDeviceCommunicationSetting has succeeded;
        /// StartReceiveEventControl and Request both use it.
        /// </summary>
        private const string NOT_INITIALIZED = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

        /// <summary>
        /// Each event re-raises the DevReqManager event of the same name, with this object as
        /// sender. The forwarding lambdas read these fields when the device event fires, so
        /// handlers added before or after InitDeviceCommunicationSetting are all called.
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
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        public event NotifyCustomDataEventHandler EventNotifyCustomData;

        private AddressInfo m_AddressInfo;
        private CommonLibrarySetting m_CommonLibrarySetting;
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        private AppReqManager m_AppReqManager;
        private DevReqManager m_DevReqManager;
        /// <summary>
        /// Null until InitCommonLibrarySetting succeeds; trace calls made before then pass null.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True only between a successful StartReceiveEventControl and a successful
        /// StopReceiveEventControl.
        /// </summary>
        private bool m_IsStartingReceiveEvent;
        /// <summary>
        /// Created once per instance and also used as the lock for every raw send and builder, so
        /// it is never replaced.
        /// </summary>
        private RawPrintObjectSender m_RawWriter;

        /// <summary>
        /// Wraps the address; a null string is rejected by the other constructor as
        /// addressInfo.IPAddress.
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
            // The address is not checked here; the raw sender parses it only when sending, so a
            // value that is not an IP address, such as the any-device marker, fails then.
            m_RawWriter = new RawPrintObjectSender(addressInfo.IPAddress);
        }

        public void InitCommonLibrarySetting(CommonLibrarySetting commonLibrarySetting)
        {
            // One exception name covers a null setting, a null LogInfo and a null OutputFolder.
            if (commonLibrarySetting == null || commonLibrarySetting.LogInfo == null || commonLibrarySetting.LogInfo.OutputFolder == null)
            {
                throw new SDKLibraryArgumentNullException("commonLibrarySetting.LogInfo.OutputFolder");
            }
            // OutputType must lie between 0 and 8 inclusive.
            if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            try
            {
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
                // The raw sender logs through the same info object.
                m_RawWriter.MFPLogInfo = m_MFPLogInfo;
                // The managers receive this setting only when InitDeviceCommunicationSetting runs,
                // so call this method first. A later call changes the raw sender's log info but
                // not the managers already built.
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
            // Fail throws, so nothing below runs with a null setting or a null version.
            if (deviceCommunicationSetting == null || deviceCommunicationSetting.FunctionVersionSetting == null || deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion == null)
            {
                Fail(new SDKLibraryArgumentNullException("deviceCommunicationSetting.FunctionVersionSetting.FunctionVersion"));
            }
            SDKTrace.Trace(deviceCommunicationSetting.XmlSerialize(), m_MFPLogInfo);
            // Stopping first keeps the current listener reachable; once m_DevReqManager is
            // replaced, the old one could no longer be stopped.
            StopReceiveEventControl();
            try
            {
                // Both managers are rebuilt on every call and get the common settings and log info
                // held at this moment.
                m_AppReqManager = new AppReqManager(m_AddressInfo.IPAddress);
                m_AppReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
                // Each forwarder checks the public event at the time it fires and puts this object
                // in place of the manager as sender.
                m_DevReqManager.EventAuthenticate += (sender, e) => { if (EventAuthenticate != null) EventAuthenticate(this, e); };
                m_DevReqManager.EventGetControlData += (sender, e) => { if (EventGetControlData != null) EventGetControlData(this, e); };
                m_DevReqManager.EventGetData += (sender, e) => { if (EventGetData != null) EventGetData(this, e); };
                m_DevReqManager.EventGetScreen += (sender, e) => { if (EventGetScreen != null) EventGetScreen(this, e); };
                m_DevReqManager.EventConnect += (sender, e) => { if (EventConnect != null) EventConnect(this, e); };
                m_DevReqManager.EventDisconnect += (sender, e) => { if (EventDisconnect != null) EventDisconnect(this, e); };
                m_DevReqManager.EventGetApplicationConfiguration += (sender, e) => { if (EventGetApplicationConfiguration != null) EventGetApplicationConfiguration(this, e); };
                m_DevReqManager.EventJobStatus += (sender, e) => { if (EventJobStatus != null) EventJobStatus(this, e); };
                m_DevReqManager.EventDeleteObject += (sender, e) => { if (EventDeleteObject != null) EventDeleteObject(this, e); };
                m_DevReqManager.EventSetPrintLimitation += (sender, e) => { if (EventSetPrintLimitation != null) EventSetPrintLimitation(this, e); };
                m_DevReqManager.EventStartJob += (sender, e) => { if (EventStartJob != null) EventStartJob(this, e); };
                m_DevReqManager.EventNotifyCloseScreen += (sender, e) => { if (EventNotifyCloseScreen != null) EventNotifyCloseScreen(this, e); };
                m_DevReqManager.EventNotifyCustomData += (sender, e) => { if (EventNotifyCustomData != null) EventNotifyCustomData(this, e); };
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
            // Assigned only after both managers are built, so a failure above leaves the previous
            // setting, which StartReceiveEventControl checks. The caller's object itself is kept;
            // the getter hands out only clones.
            m_DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        public void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Checks run in this order: already listening, not initialized, no ReceiveSetting, port
        /// outside 0 to 65535, then a missing certificate file, checked only when Ssl is set. With
        /// Ssl off, a wrong path goes unnoticed here.
        /// </summary>
        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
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
            if (receiveSetting.Port < 0 || receiveSetting.Port > 65535)
            {
                Fail(new SDKLibraryArgumentOutOfRangeException("DeviceCommunicationSetting.ReceiveSetting.Port", "Set the DeviceCommunicationSetting.ReceiveSetting.Port parameter properly and call InitDeviceCommunicationSetting method."));
            }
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
                // Set only after the listener started without an exception, so a failed start can
                // be tried again.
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
            // Cleared only when the stop succeeded; after a failure the flag stays set and a later
            // call tries to stop again.
            m_IsStartingReceiveEvent = false;
        }

        /// <summary>
        /// Each public request passes its own types to Request, which sends the type name, here
        /// "AppReqExtConfirm", as the request name.
        /// </summary>
        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            return Request(inputData, ref outputData);
        }

        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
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
        private StatusInfo Request<TIn, T>(TIn inputData, ref T outputData) where TIn : MessageModel<TIn> where T : MessageModel<T>, IResponse, new()
        {
            SDKTrace.Trace("Call " + typeof(TIn).Name + " Method", m_MFPLogInfo);
            // Checked first, so with the any-device address the call fails even before
            // initialization.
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
            // The input is serialized once for the trace and again for the request.
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            try
            {
                // outputData is passed on by ref, so the manager can set or replace the caller's
                // object.
                StatusInfo status = m_AppReqManager.Request(typeof(TIn).Name, inputData.XmlSerialize(), ref outputData);
                SDKTrace.Trace(status.XmlSerialize(), m_MFPLogInfo);
                // The answer is traced only on success, because on failure outputData may not have
                // been filled.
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
            // This lock covers setting Proxy, the send and the reset, so no other raw send can run
            // with this proxy. Raw takes the same lock again, which a Monitor allows on the same
            // thread.
            lock (m_RawWriter)
            {
                // E.g. a proxyAddress of "" or null sends directly, just like the overload without
                // proxy arguments.
                m_RawWriter.Proxy = String.IsNullOrEmpty(proxyAddress) ? null : new HttpProxy(proxyAddress, proxyPort, proxyUserName, proxyPassword);
                try
                {
                    return SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                }
                finally
                {
                    // Reset in finally, so later sends without proxy arguments connect directly
                    // even after a failure.
                    m_RawWriter.Proxy = null;
                }
            }
        }

        /// <summary>
        /// The stream is sent whole from its start, with no PJL added.
        /// </summary>
        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            return Raw(() => m_RawWriter.Send(fileStream, port));
        }

        /// <summary>
        /// Builds data without sending it, but still takes the lock because it uses the shared
        /// sender.
        /// </summary>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            return Raw(() => m_RawWriter.GetPrintData(fileName, fileType, fileStream, PJL, AppNode, anyParameterList));
        }

        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            return Raw(() => m_RawWriter.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList));
        }

        /// <summary>
        /// The raw sender is shared by every send and builder, so calls are serialised; a failure
        /// leaves as an SDKLibraryException.
        /// </summary>
        private T Raw<T>(Func<T> send)
        {
            // The lock sits inside the try, so exceptions from the call are logged and converted
            // by Fatal after the lock is released.
            try
            {
                lock (m_RawWriter)
                {
                    return send();
                }
            }
            catch (Exception e)
            {
                throw Fatal(e);
            }
        }

        /// <summary>
        /// Logs at fatal level and throws ex unchanged; code after a Fail call never runs.
        /// </summary>
        private void Fail(SDKLibraryException ex)
        {
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            throw ex;
        }

        /// <summary>
        /// Returns the converted exception instead of throwing it, so callers write throw Fatal(e)
        /// and the compiler sees the path end.
        /// </summary>
        private SDKLibraryException Fatal(Exception e)
        {
            SDKLibraryException ex = SDKLibraryExceptionHelper.GetSDKLibraryException(e);
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            return ex;
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Clone makes an XML round-trip copy, so changes to the result do not reach the stored
            // setting; ProxySetting.Credentials, which XML ignores, comes back null.
            get { return m_DeviceCommunicationSetting == null ? null : m_DeviceCommunicationSetting.Clone(); }
        }

        /// <summary>
        /// Milliseconds the raw sender waits before it connects.
        /// </summary>
        public int SendToRawDelayTime
        {
            // Not locked; a new value takes effect from the next send that reaches Thread.Sleep.
            get { return m_RawWriter.DelayTime; }
            set { m_RawWriter.DelayTime = value; }
        }

        public void Dispose()
        {
            // Only listening is stopped; calling Dispose again does nothing more, since
            // StopReceiveEventControl returns when not listening.
            StopReceiveEventControl();
        }
    }
}
