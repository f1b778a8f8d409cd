/*
 * Controls one device address. The constructor stores the address and creates the RAW sender.
 * InitCommonLibrarySetting builds the log target that the methods trace to.
 * InitDeviceCommunicationSetting builds the request managers and wires each device request and
 * report to a public event through Relay. StartReceiveEventControl starts listening, and
 * StopReceiveEventControl or Dispose ends it. The AppReqExt methods send application requests, and
 * the SendToRaw methods send print data through m_RawWriter under its lock. Work runs inside Call,
 * and argument checks log through Fatal before throwing.
 */
using System;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppReqExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppResExtChangeScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.ResultStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library
{
    /// <summary>
    /// 機器との入出力を制御します：機器への要求、機器からの要求・通知、RAWポートへの印刷データ送信。
    /// </summary>
    public class MainControlManager : IDisposable
    {
        /// <summary>
        /// Thrown by StartReceiveEventControl and AppRequest when the managers or the communication
        /// setting do not exist yet.
        /// </summary>
        private const string INIT_NOT_CALLED = "InitDeviceCommunicationSetting method is not called. Call InitDeviceCommunicationSetting method before this method call.";

        /// <summary>
        /// Each Relay lambda reads these fields when a device message arrives, not at Init. A
        /// handler added after InitDeviceCommunicationSetting still receives messages, and one
        /// removed afterwards stops receiving them. Request handlers answer by setting e.Response.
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
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// True from a successful start until a successful stop. It makes a second start throw and
        /// a stop without a start return early.
        /// </summary>
        private bool m_IsStartingReceiveEvent;
        /// <summary>
        /// One sender per manager. It also serves as the lock object, so RAW sends, print data
        /// builds and proxy changes from different threads run one at a time.
        /// </summary>
        private RawPrintObjectSender m_RawWriter;

        public MainControlManager(string ipAddress)
        {
            // Only null is rejected here. The string is parsed as an IP address by the sender at
            // send time, and the special "_@_ANY_DEVICE_@_" value is refused only by AppRequest.
            if (ipAddress == null)
            {
                throw new SDKLibraryArgumentNullException("address");
            }
            m_AddressInfo = new AddressInfo();
            m_AddressInfo.IPAddress = ipAddress;
            m_RawWriter = new RawPrintObjectSender(ipAddress);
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
            // The caller's object is kept by reference, not copied.
            m_AddressInfo = addressInfo;
            m_RawWriter = new RawPrintObjectSender(addressInfo.IPAddress);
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
            // OutputType must be 0 through 8; for example 9 is rejected. MaxSize is not checked
            // here.
            if (commonLibrarySetting.LogInfo.OutputType < 0 || commonLibrarySetting.LogInfo.OutputType > 8)
            {
                throw new SDKLibraryArgumentOutOfRangeException("commonLibrarySetting.OutputType");
            }
            Call(delegate
            {
                // If MFPLogInfo construction throws, nothing below runs, so the sender's log info
                // and m_CommonLibrarySetting stay as they were.
                m_MFPLogInfo = new MFPLogInfo(this, Assembly.GetExecutingAssembly().GetName().Name, m_AddressInfo.IPAddress, commonLibrarySetting.LogInfo.OutputType, commonLibrarySetting.LogInfo.OutputFolder, commonLibrarySetting.LogInfo.MaxSize);
                SDKTrace.Trace("Call InitCommonLibrarySetting Method", m_MFPLogInfo);
                SDKTrace.Trace(commonLibrarySetting.XmlSerialize(), m_MFPLogInfo);
                // The sender logs to the same target as this class.
                m_RawWriter.MFPLogInfo = m_MFPLogInfo;
                m_CommonLibrarySetting = commonLibrarySetting;
                return true;
            });
        }

        /// <summary>
        /// 設定から要求・受信の管理を作り直す。受信は止まるので StartReceiveEventControl をもう一度呼ぶ。
        /// </summary>
        public void InitDeviceCommunicationSetting(DeviceCommunicationSetting deviceCommunicationSetting)
        {
            SDKTrace.Trace("Call InitDeviceCommunicationSetting Method", m_MFPLogInfo);
            string nullName = null;
            // The chain is checked from the outside in, and only the first null is reported. For
            // example, a null FunctionVersion reports ".FunctionVersion" without looking at Major
            // or Minor.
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

            // Listening is stopped through the existing DevReqManager before it is replaced.
            // Otherwise the flag would stay true while the new manager is not listening.
            StopReceiveEventControl();
            Call(delegate
            {
                // Both managers receive the same setting objects by reference, including
                // m_CommonLibrarySetting as it is at this point.
                m_AppReqManager = new AppReqManager(m_AddressInfo.IPAddress);
                m_AppReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_AppReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;

                m_DevReqManager = new DevReqManager();
                m_DevReqManager.CommonLibrarySetting = m_CommonLibrarySetting;
                m_DevReqManager.DeviceCommunicationSetting = deviceCommunicationSetting;
                m_DevReqManager.MFPLogInfo = m_MFPLogInfo;
                // Eleven device requests are registered here, and three reports below. Each is
                // forwarded to the matching event, or answered with a "2" result by Relay when no
                // handler is attached.
                m_DevReqManager.Request<DevReqExtAuthenticate, DevResExtAuthenticate, DevExtAuthenticateEventArgs>(e => Relay(e, EventAuthenticate == null ? null : new Action(() => EventAuthenticate(this, e))));
                m_DevReqManager.Request<DevReqExtGetControlData, DevResExtGetControlData, DevExtGetControlDataEventArgs>(e => Relay(e, EventGetControlData == null ? null : new Action(() => EventGetControlData(this, e))));
                m_DevReqManager.Request<DevReqExtGetData, DevResExtGetData, DevExtGetDataEventArgs>(e => Relay(e, EventGetData == null ? null : new Action(() => EventGetData(this, e))));
                m_DevReqManager.Request<DevReqExtGetScreen, DevResExtGetScreen, DevExtGetScreenEventArgs>(e => Relay(e, EventGetScreen == null ? null : new Action(() => EventGetScreen(this, e))));
                m_DevReqManager.Request<DevReqExtConnect, DevResExtConnect, DevExtConnectEventArgs>(e => Relay(e, EventConnect == null ? null : new Action(() => EventConnect(this, e))));
                m_DevReqManager.Request<DevReqExtGetApplicationConfiguration, DevResExtGetApplicationConfiguration, DevExtGetApplicationConfigurationEventArgs>(e => Relay(e, EventGetApplicationConfiguration == null ? null : new Action(() => EventGetApplicationConfiguration(this, e))));
                m_DevReqManager.Request<DevReqExtDeleteObject, DevResExtDeleteObject, DevExtDeleteObjectEventArgs>(e => Relay(e, EventDeleteObject == null ? null : new Action(() => EventDeleteObject(this, e))));
                m_DevReqManager.Request<DevReqExtSetPrintLimitation, DevResExtSetPrintLimitation, DevExtSetPrintLimitationEventArgs>(e => Relay(e, EventSetPrintLimitation == null ? null : new Action(() => EventSetPrintLimitation(this, e))));
                m_DevReqManager.Request<DevReqExtStartJob, DevResExtStartJob, DevExtStartJobEventArgs>(e => Relay(e, EventStartJob == null ? null : new Action(() => EventStartJob(this, e))));
                m_DevReqManager.Request<DevReqExtNotifyCustomData, DevResExtNotifyCustomData, DevExtNotifyCustomDataEventArgs>(e => Relay(e, EventNotifyCustomData == null ? null : new Action(() => EventNotifyCustomData(this, e))));
                m_DevReqManager.Request<DevReqExtNotifyScreenData, DevResExtNotifyScreenData, DevExtNotifyScreenDataEventArgs>(e => Relay(e, EventNotifyScreenData == null ? null : new Action(() => EventNotifyScreenData(this, e))));
                m_DevReqManager.Report<DevRptExtDisconnect, DevExtDisconnectEventArgs>(e => Relay(e, EventDisconnect == null ? null : new Action(() => EventDisconnect(this, e))));
                m_DevReqManager.Report<DevRptExtJobStatus, DevExtJobStatusEventArgs>(e => Relay(e, EventJobStatus == null ? null : new Action(() => EventJobStatus(this, e))));
                m_DevReqManager.Report<DevRptExtNotifyCloseScreen, DevExtNotifyCloseScreenEventArgs>(e => Relay(e, EventNotifyCloseScreen == null ? null : new Action(() => EventNotifyCloseScreen(this, e))));
                return true;
            });
            // Assigned last. If the delegate above throws, the previous setting is kept even
            // though m_AppReqManager or m_DevReqManager may already be new.
            m_DeviceCommunicationSetting = deviceCommunicationSetting;
        }

        public void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call StartReceiveEventControl Method", m_MFPLogInfo);
            if (m_IsStartingReceiveEvent)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("Event listening has already been started. "));
            }
            // Both must exist, which happens only after InitDeviceCommunicationSetting completes.
            if (m_DevReqManager == null || m_DeviceCommunicationSetting == null)
            {
                throw Fatal(new SDKLibraryInvalidOperationException(INIT_NOT_CALLED));
            }
            ReceiveSetting receiveSetting = m_DeviceCommunicationSetting.ReceiveSetting;
            if (receiveSetting == null)
            {
                throw Fatal(new SDKLibraryInvalidOperationException("DeviceCommunicationSetting.ReceiveSetting is not set. Set the DeviceCommunicationSetting.ReceiveSetting parameter and call InitDeviceCommunicationSetting method."));
            }
            // The port comes from the stored setting, so a bad value can be fixed only by calling
            // InitDeviceCommunicationSetting again with a new setting.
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
                if (!File.Exists(receiveSetting.CertificateFilePath))
                {
                    throw Fatal(new SDKLibraryFileNotFoundException("Unable to find the DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath parameter.", receiveSetting.CertificateFilePath));
                }
            }
            Call(delegate
            {
                // The cache is built before listening starts.
                if (isCreateCache)
                {
                    m_DevReqManager.CreateCache();
                }
                m_DevReqManager.StartReceiveEventControl(m_AddressInfo);
                // Set only after StartReceiveEventControl on the manager returns, so a failed
                // start can be retried.
                m_IsStartingReceiveEvent = true;
                return true;
            });
        }

        public void StartReceiveEventControl()
        {
            // Starts without building the cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信していなければ何もしない。
        /// </summary>
        public void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call StopReceiveEventControl Method", m_MFPLogInfo);
            if (!m_IsStartingReceiveEvent)
            {
                return;
            }
            Call(delegate
            {
                m_DevReqManager.StopReceiveEventControl(m_AddressInfo);
                return true;
            });
            // Cleared only after the stop succeeds. A failed stop leaves the flag true, so calling
            // stop again retries it. A second Dispose does nothing more because stop returns
            // early.
            m_IsStartingReceiveEvent = false;
        }

        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            return AppRequest("AppReqExtGetDeviceInfo", inputData, ref outputData);
        }

        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            return AppRequest("AppReqExtConfirm", inputData, ref outputData);
        }

        public StatusInfo AppReqExtChangeScreen(AppReqExtChangeScreen inputData, ref AppResExtChangeScreen outputData)
        {
            return AppRequest("AppReqExtChangeScreen", inputData, ref outputData);
        }

        /// <summary>
        /// 一台の機器（"_@_ANY_DEVICE_@_" でない）へ、InitDeviceCommunicationSetting の後でだけ送る。
        /// </summary>
        private StatusInfo AppRequest<TReq, TRes>(string methodName, TReq inputData, ref TRes outputData) where TReq : FunctionMessage<TReq> where TRes : ResultMessage<TRes>, new()
        {
            SDKTrace.Trace("Call " + methodName + " Method", m_MFPLogInfo);
            // String.Equals on the address; any other value, even one that is not a valid IP
            // address, passes this check.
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
            SDKTrace.Trace(inputData.XmlSerialize(), m_MFPLogInfo);
            // C# does not allow a ref parameter inside a lambda, so the value is copied into a
            // local for the call and copied back afterwards.
            TRes output = outputData;
            StatusInfo statusInfo = Call(() => m_AppReqManager.Request(inputData, ref output));
            outputData = output;
            SDKTrace.Trace(statusInfo.XmlSerialize(), m_MFPLogInfo);
            // The response body is traced only when TotalStatus is "1".
            if (statusInfo.TotalStatus == "1")
            {
                SDKTrace.Trace(outputData.XmlSerialize(), m_MFPLogInfo);
            }
            return statusInfo;
        }

        /// <summary>
        /// 印刷データにPJL（任意パラメータ、機器印刷ID、ジョブ名、印刷形式）を付けてRAWポートへ送る
        /// </summary>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList)
        {
            SDKTrace.Trace("Call SendToRaw Method", m_MFPLogInfo);
            // The checks run before Call, so their exceptions are logged by Fatal but not
            // converted by Call.
            CheckPrintArguments(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
            CheckPort(port);
            return Call(delegate
            {
                // Reading Length needs seekable streams. A non-seekable stream throws
                // NotSupportedException here, and Call converts it.
                SDKTrace.Trace(string.Format("fileName: {0}\\fileType: {1}\\fileStream: {2}bytes\\PJL: {3}bytes\\AppNode: {4}\\port: {5}", fileName, fileType, fileStream.Length, PJL.Length, AppNode, port), m_MFPLogInfo);
                ResultStatus retVal;
                // The lock is reentrant, so the proxy overload can hold it across this call and
                // keep its Proxy in place for the whole send.
                lock (m_RawWriter)
                {
                    retVal = m_RawWriter.Send(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                }
                SDKTrace.Trace(retVal.XmlSerialize(), m_MFPLogInfo);
                return retVal;
            });
        }

        /// <summary>
        /// SendToRaw を HTTPプロキシ経由で行う（proxyAddress が空ならプロキシなし）
        /// </summary>
        public ResultStatus SendToRaw(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int port, int[] anyParameterList, string proxyAddress, int proxyPort, string proxyUserName, string proxyPassword)
        {
            lock (m_RawWriter)
            {
                // An empty or null proxyAddress means a direct connection. The proxy arguments are
                // not validated, and a failure in the HttpProxy constructor is thrown outside
                // Call, so it is not converted.
                m_RawWriter.Proxy = string.IsNullOrEmpty(proxyAddress) ? null : new HttpProxy(proxyAddress, proxyPort, proxyUserName, proxyPassword);
                try
                {
                    return SendToRaw(fileName, fileType, fileStream, PJL, AppNode, port, anyParameterList);
                }
                finally
                {
                    // Clearing Proxy in finally makes later sends without a proxy connect
                    // directly, even after a failed send.
                    m_RawWriter.Proxy = null;
                }
            }
        }

        /// <summary>
        /// ストリームをそのまま（PJLもフッタも付けずに）RAWポートへ送る
        /// </summary>
        public ResultStatus SendToRaw(Stream fileStream, int port)
        {
            // Only null and the port are checked. The sender rewinds the stream to position 0, so
            // the stream must be seekable.
            SDKTrace.Trace("Call SendToRaw Method", m_MFPLogInfo);
            if (fileStream == null)
            {
                throw Fatal(new SDKLibraryArgumentNullException("fileStream"));
            }
            CheckPort(port);
            return Call(delegate
            {
                SDKTrace.Trace(string.Format("fileStream: {0}bytes\\port: {1}", fileStream.Length, port), m_MFPLogInfo);
                ResultStatus retVal;
                lock (m_RawWriter)
                {
                    retVal = m_RawWriter.Send(fileStream, port);
                }
                SDKTrace.Trace(retVal.XmlSerialize(), m_MFPLogInfo);
                return retVal;
            });
        }

        /// <summary>
        /// SendToRaw で送るデータを送らずに作る
        /// </summary>
        public PrintData GetPrintDataStream(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call GetPrintDataStream Method", m_MFPLogInfo);
            // The checks are the same as for SendToRaw, apart from the port, which is not needed
            // because nothing is sent.
            CheckPrintArguments(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
            return Call(delegate
            {
                lock (m_RawWriter)
                {
                    return m_RawWriter.GetPrintData(fileName, fileType, fileStream, PJL, AppNode, anyParameterList);
                }
            });
        }

        /// <summary>
        /// PJLヘッダだけを作る（後ろに付けるフッタは呼出し元が付ける）
        /// </summary>
        public PJLData CreatePJLStream(string fileName, PrintFileTypes fileType, Stream PJL, string AppNode, int[] anyParameterList)
        {
            SDKTrace.Trace("Call CreatePJLStream Method", m_MFPLogInfo);
            // Stream.Null satisfies the fileStream null check, since only the header is built.
            CheckPrintArguments(fileName, fileType, Stream.Null, PJL, AppNode, anyParameterList);
            return Call(delegate
            {
                lock (m_RawWriter)
                {
                    return m_RawWriter.CreatePJLStream(fileName, fileType, PJL, AppNode, anyParameterList);
                }
            });
        }

        private void CheckPrintArguments(string fileName, PrintFileTypes fileType, Stream fileStream, Stream PJL, string AppNode, int[] anyParameterList)
        {
            // Nulls are checked in the order fileName, fileStream, PJL, AppNode, and only the
            // first one is reported.
            string nullName = (fileName == null) ? "fileName" : (fileStream == null) ? "fileStream" : (PJL == null) ? "PJL" : (AppNode == null) ? "AppNode" : null;
            if (nullName != null)
            {
                throw Fatal(new SDKLibraryArgumentNullException(nullName));
            }
            if (!PrintObjectSender.IsPrintFileType(fileType))
            {
                throw Fatal(new SDKLibraryArgumentOutOfRangeException("fileType"));
            }
            // A null list or one with up to three entries is accepted; for example, four entries
            // are rejected.
            if (anyParameterList != null && anyParameterList.Length > 3)
            {
                throw Fatal(new SDKLibraryArgumentOutOfRangeException("anyParameterList"));
            }
        }

        private void CheckPort(int port)
        {
            // Any value from 0 through 65535 is accepted, including 0.
            if (port < 0 || port > 65535)
            {
                throw Fatal(new SDKLibraryArgumentOutOfRangeException("port"));
            }
        }

        /// <summary>
        /// 例外はすべて SDKLibraryException にしてログに残し投げ直す
        /// </summary>
        private T Call<T>(Func<T> action)
        {
            try
            {
                // Delegates that have nothing to return return true only so they fit Func<T>.
                return action();
            }
            catch (Exception ex)
            {
                throw Fatal(SDKLibraryExceptionHelper.GetSDKLibraryException(ex));
            }
        }

        private SDKLibraryException Fatal(SDKLibraryException ex)
        {
            // The exception is logged and returned, not thrown, so callers write "throw
            // Fatal(...)" and the stack trace starts at their own line.
            SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            return ex;
        }

        /// <summary>
        /// 機器からの要求をアプリケーションへ渡す。処理が無い、応答が無い、例外のときは Result "2" を返す。
        /// </summary>
        private void Relay<TReq, TRes>(DevExtRequestEventArgs<TReq, TRes> e, Action raise) where TReq : FunctionMessage<TReq> where TRes : ResultMessage<TRes>, new()
        {
            // The event name is the type name without its first nine characters. For example,
            // DevReqExtGetScreen gives "GetScreen", traced as "Call OnEventGetScreen Method".
            // Every registered request type starts with that prefix.
            string eventName = typeof(TReq).Name.Substring("DevReqExt".Length);
            SDKTrace.Trace("Call OnEvent" + eventName + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Request.XmlSerialize(), m_MFPLogInfo);
            try
            {
                if (raise == null)
                {
                    e.Response = Nack<TRes>("The event handler is not registered\\: " + eventName + " Event");
                    return;
                }
                raise();
                // A handler that runs but leaves Response null is treated like a missing handler,
                // only with a different detail text.
                if (e.Response == null)
                {
                    e.Response = Nack<TRes>("There was no response data from the application\\: " + eventName + " Event");
                }
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                e.Response = Nack<TRes>("Internal exception.\\:" + eventName + " Event");
            }
            finally
            {
                // Runs on every path, including the early return when no handler is attached, so
                // each reply sent to the device is traced.
                SDKTrace.Trace(e.Response.XmlSerialize(), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 機器からの通知をアプリケーションへ渡す。応答は無く、結果はトレースに残すだけ。
        /// </summary>
        private void Relay<TRpt>(DevExtReportEventArgs<TRpt> e, Action raise) where TRpt : FunctionMessage<TRpt>
        {
            // For example, DevRptExtJobStatus gives "JobStatus".
            string eventName = typeof(TRpt).Name.Substring("DevRptExt".Length);
            SDKTrace.Trace("Call OnEvent" + eventName + " Method", m_MFPLogInfo);
            SDKTrace.Trace(e.Report.XmlSerialize(), m_MFPLogInfo);
            string traceMsg = "The response processing is not registered. ";
            try
            {
                if (raise != null)
                {
                    raise();
                    traceMsg = "Apllication accepted the device report normally.";
                }
            }
            catch (Exception ex)
            {
                // Handler exceptions are only traced, never rethrown, so they do not reach
                // DevReqManager.
                traceMsg = DevReqManager.Describe(ex);
            }
            SDKTrace.Trace(traceMsg, m_MFPLogInfo);
        }

        private TRes Nack<TRes>(string description) where TRes : ResultMessage<TRes>, new()
        {
            SDKTrace.Fatal(description, m_MFPLogInfo);
            TRes response = new TRes();
            response.Result = new Result();
            // "2" is the failure value Relay uses in each fallback. The description is a fixed
            // message followed by the detail text, and the detail is also logged as fatal.
            response.Result.ResultInfo = "2";
            response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
            response.Result.ErrorInfo.Code = "1";
            response.Result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return response;
        }

        /// <summary>
        /// 通信設定（InitDeviceCommunicationSetting で設定したものの複製）
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Null until InitDeviceCommunicationSetting has completed. Changes to the returned
            // copy do not affect the stored setting; calling Init again is the way to apply them.
            get { return (m_DeviceCommunicationSetting != null) ? m_DeviceCommunicationSetting.Clone() : null; }
        }

        /// <summary>
        /// RAW送信前の待ち時間（ミリ秒）
        /// </summary>
        public int SendToRawDelayTime
        {
            // Passes straight to the sender without taking its lock. A new value applies to every
            // later send.
            get { return m_RawWriter.DelayTime; }
            set { m_RawWriter.DelayTime = value; }
        }

        public void Dispose()
        {
            // Disposing only stops listening; the RAW sender and the managers are left as they
            // are.
            StopReceiveEventControl();
        }
    }
}
