/*
 * Connects the shared receive manager to this library's typed events. The constructor pairs each
 * of eleven device message names (eight requests, three reports) with a private handler.
 * StartReceiveEventControl registers one callback and one receive event per pair for the device
 * address, and StopReceiveEventControl removes them using keys built the same way. When a message
 * arrives, its handler creates fresh event args and passes them to OnRequest or OnReport, which
 * deserialize the XML and raise the public event. For a request, the args' Response is then
 * serialized back as the reply. DeviceCommunicationSetting has to be set before any start, stop or
 * incoming message, because the receive settings, the event keys and the error replies all read
 * it.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library
{
    /// <summary>
    /// Registers for the device's requests and reports, reads each into its message type and raises
    /// the matching event; a request's answer is the event's Response.
    /// </summary>
    internal class DevReqManager
    {
        /// <summary>
        /// For requests, a subscriber answers by filling args.Response, which OnRequest serializes
        /// back to the device. With no subscriber, invoking the null event throws inside OnRequest
        /// and becomes an error reply.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConnectEventHandler EventConnect;
        /// <summary>
        /// Report events expect no answer. With no subscriber, the null invocation throws inside
        /// OnReport and is only logged.
        /// </summary>
        public event DisconnectEventHandler EventDisconnect;
        public event JobStatusEventHandler EventJobStatus;
        public event SetPrintLimitationEventHandler EventSetPrintLimitation;
        public event StartJobEventHandler EventStartJob;
        public event CloseScreenEventHandler EventCloseScreen;
        public event ConfirmStartJobEventHandler EventConfirmStartJob;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;

        /// <summary>
        /// Set only through the DeviceCommunicationSetting property and held by reference. It
        /// supplies the receive port, SSL and timeouts, the function version in each event key, and
        /// the function version of error replies.
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Every DevReqManager registers with this one shared instance, so its entries are told
        /// apart only by address, port, message name and function version.
        /// </summary>
        private MainReceiveManager m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
        /// <summary>
        /// The same list is used to register, to unregister, and, as an array, as the callback set,
        /// so adding a message needs only one Add call here.
        /// </summary>
        private DevReqEventDataList m_EventDataList = new DevReqEventDataList();
        /// <summary>
        /// Used only when a report fails, to write the fatal log line.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        public DevReqManager()
        {
            // A request entry gets a reply built from the event's Response; a report entry gets
            // none.
            MessageInfo.enumMessageType request = MessageInfo.enumMessageType.Request;
            MessageInfo.enumMessageType report = MessageInfo.enumMessageType.Report;
            m_EventDataList.Add("DevReqExtAuthenticate", request, new DevReqMessageEventHandler(OnEventAuthenticate));
            m_EventDataList.Add("DevReqExtConnect", request, new DevReqMessageEventHandler(OnEventConnect));
            m_EventDataList.Add("DevReqExtGetData", request, new DevReqMessageEventHandler(OnEventGetData));
            m_EventDataList.Add("DevReqExtGetScreen", request, new DevReqMessageEventHandler(OnEventGetScreen));
            // Each report entry pairs Report with a DevRptMessageEventHandler, and each request
            // entry pairs Request with a DevReqMessageEventHandler.
            m_EventDataList.Add("DevRptExtDisconnect", report, new DevRptMessageEventHandler(OnEventDisconnect));
            m_EventDataList.Add("DevRptExtJobStatus", report, new DevRptMessageEventHandler(OnEventJobStatus));
            m_EventDataList.Add("DevReqExtSetPrintLimitation", request, new DevReqMessageEventHandler(OnEventSetPrintLimitation));
            m_EventDataList.Add("DevReqExtStartJob", request, new DevReqMessageEventHandler(OnEventStartJob));
            m_EventDataList.Add("DevReqExtCloseScreen", request, new DevReqMessageEventHandler(OnEventCloseScreen));
            m_EventDataList.Add("DevReqExtConfirmStartJob", request, new DevReqMessageEventHandler(OnEventConfirmStartJob));
            m_EventDataList.Add("DevRptExtNotifyCloseScreen", report, new DevRptMessageEventHandler(OnEventNotifyCloseScreen));
        }

        /// <summary>
        /// Serializes and deserializes each received message and each answer once, so their
        /// serializers are built before the first request arrives. Each gets an element: an
        /// empty root would not read back.
        /// </summary>
        public void CreateCache()
        {
            Cache<DevReqExtAuthenticate>();
            Cache<DevResExtAuthenticate>();
            Cache<DevReqExtConnect>();
            Cache<DevResExtConnect>();
            Cache<DevReqExtGetData>();
            Cache<DevResExtGetData>();
            Cache<DevReqExtGetScreen>();
            Cache<DevResExtGetScreen>();
            Cache<DevRptExtDisconnect>();
            Cache<DevRptExtJobStatus>();
            Cache<DevReqExtSetPrintLimitation>();
            Cache<DevResExtSetPrintLimitation>();
            Cache<DevReqExtStartJob>();
            Cache<DevResExtStartJob>();
            Cache<DevReqExtCloseScreen>();
            Cache<DevResExtCloseScreen>();
            Cache<DevReqExtConfirmStartJob>();
            Cache<DevResExtConfirmStartJob>();
            Cache<DevRptExtNotifyCloseScreen>();
        }

        /// <summary>
        /// The constraints let T be created blank, given a FunctionVersion and cloned, which runs
        /// the serialization round trip the summary describes.
        /// </summary>
        private static void Cache<T>() where T : MessageModel<T>, IMessage, new()
        {
            T message = new T();
            message.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            message.Clone();
        }

        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // The callback is registered before any event. It sits outside the try, so if it
            // throws there is nothing to undo yet.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray());
            try
            {
                foreach (DevReqEventData eventData in m_EventDataList)
                {
                    // Each key is rebuilt from the current setting, so StopReceiveEventControl
                    // must run with the same setting to remove exactly these entries.
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
                }
            }
            catch
            {
                // RemoveEvent tolerates entries that were never set.
                StopReceiveEventControl(addressInfo);
                // A bare throw rethrows the original exception with its stack trace, after the
                // partial registration has been undone.
                throw;
            }
        }

        /// <summary>
        /// Undoes StartReceiveEventControl in reverse order: the events first, then the callback,
        /// using the same address and setting.
        /// </summary>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
            }
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray());
        }

        /// <summary>
        /// Copies the library's receive setting, field by field, into the receive library's own
        /// setting type.
        /// </summary>
        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            ReceiveSetting setting = m_DeviceCommunicationSetting.ReceiveSetting;
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath = setting.CertificateFilePath;
            // Convert.ToUInt16 throws OverflowException outside 0..65535. For example, a port of
            // 70000 fails here rather than wrapping around.
            receiveSetting.Port = Convert.ToUInt16(setting.Port);
            receiveSetting.Ssl = setting.Ssl;
            receiveSetting.Timeout = setting.Timeout;
            receiveSetting.KeepAliveTimeout = setting.KeepAliveTimeout;
            return receiveSetting;
        }

        /// <summary>
        /// The key used both to set and to remove an event: address, port, message name and
        /// function version.
        /// </summary>
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
        {
            // The configured version is copied field by field into the receive library's version
            // type. A missing version setting throws here, so Init must have supplied one.
            IF.Common.FunctionVersionNS.FunctionVersion version = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            ReceiveEventInfo eventInfo = new ReceiveEventInfo();
            eventInfo.Address = ipAddress;
            // Uses the same ReceiveSetting.Port that GetReceiveSetting converts, so the event key
            // and the listener agree on the port.
            eventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            eventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventInfo.FunctionVersion.ApplicationType = version.ApplicationType;
            eventInfo.FunctionVersion.Major = version.Major;
            eventInfo.FunctionVersion.Minor = version.Minor;
            eventInfo.FunctionVersion.Special = version.Special;
            eventInfo.MessageName = eventData.MessageName;
            // The handler from the list entry is the delegate stored with this key.
            eventInfo.Event = eventData.EventHandlerObject;
            return eventInfo;
        }

        /// <summary>
        /// Reads the request and raises the event. With no subscriber, or when reading or the
        /// handler fails, the device gets a negative Result (ResultInfo "2", Code "1") instead.
        /// </summary>
        private void OnRequest<TRequest, TResponse>(DevRequestEventArgs e, DevExtRequestEventArgs<TRequest, TResponse> args, Action raise)
            where TRequest : MessageModel<TRequest>, new()
            where TResponse : MessageModel<TResponse>, IResponse, new()
        {
            // If deserialization throws, raise never runs, so the application sees no event for a
            // message it cannot read.
            try
            {
                args.IPAddress = e.IPAddress;
                // The fresh TRequest instance only gives access to XmlDeserialize; the object it
                // returns becomes args.Request.
                args.Request = new TRequest().XmlDeserialize(e.Request.Message);
                // Runs the public event through the caller's delegate, which captures args, so a
                // Response set by the subscriber is visible here afterwards.
                raise();
            }
            catch (Exception ex)
            {
                // Any Response the subscriber set before throwing is discarded and replaced by a
                // new one carrying only the error.
                args.Response = new TResponse();
                // The error reply takes the configured function version, not the one in the
                // request, which may not have been read.
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                // The description comes from ExceptionText, so the device sees the exception
                // message and the method that threw.
                args.Response.Result.ErrorInfo.Description = ExceptionText(ex);
            }
            finally
            {
                // Runs on both paths. On success, the reply is whatever the subscriber left in
                // args.Response; MainControlManager's Raise fills it when the application gave
                // none.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Reads the report and raises the event; a failure is only logged, the device gets no answer.
        /// </summary>
        private void OnReport<TReport>(DevReportEventArgs e, DevExtReportEventArgs<TReport> args, Action raise) where TReport : MessageModel<TReport>, new()
        {
            // Same flow as OnRequest, but there is no reply, so a report that fails to parse or to
            // be handled leaves only a log entry.
            try
            {
                args.IPAddress = e.IPAddress;
                args.Report = new TReport().XmlDeserialize(e.Report.Message);
                raise();
            }
            catch (Exception ex)
            {
                // Goes to the log set through MFPLogInfo; nothing is returned to the device.
                SDKTrace.Fatal(ExceptionText(ex), m_MFPLogInfo);
            }
        }

        private static string ExceptionText(Exception ex)
        {
            // Builds one line from the message, the source, and the declaring type and name of the
            // method that threw. The doubled backslashes put single backslash characters between
            // the fields.
            return string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
        }

        private void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            // New args for each incoming message, so concurrent requests never share a Request or
            // Response.
            DevExtAuthenticateEventArgs args = new DevExtAuthenticateEventArgs();
            // The delegate reads EventAuthenticate when it runs, so handlers added after
            // registration are still called.
            OnRequest(e, args, delegate { EventAuthenticate(this, args); });
        }

        private void OnEventConnect(object sender, DevRequestEventArgs e)
        {
            DevExtConnectEventArgs args = new DevExtConnectEventArgs();
            OnRequest(e, args, delegate { EventConnect(this, args); });
        }

        private void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            DevExtGetDataEventArgs args = new DevExtGetDataEventArgs();
            OnRequest(e, args, delegate { EventGetData(this, args); });
        }

        private void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
            DevExtGetScreenEventArgs args = new DevExtGetScreenEventArgs();
            OnRequest(e, args, delegate { EventGetScreen(this, args); });
        }

        private void OnEventDisconnect(object sender, DevReportEventArgs e)
        {
            // Reports follow the same pattern through OnReport, whose failures are only logged.
            DevExtDisconnectEventArgs args = new DevExtDisconnectEventArgs();
            OnReport(e, args, delegate { EventDisconnect(this, args); });
        }

        private void OnEventJobStatus(object sender, DevReportEventArgs e)
        {
            DevExtJobStatusEventArgs args = new DevExtJobStatusEventArgs();
            OnReport(e, args, delegate { EventJobStatus(this, args); });
        }

        private void OnEventSetPrintLimitation(object sender, DevRequestEventArgs e)
        {
            DevExtSetPrintLimitationEventArgs args = new DevExtSetPrintLimitationEventArgs();
            OnRequest(e, args, delegate { EventSetPrintLimitation(this, args); });
        }

        private void OnEventStartJob(object sender, DevRequestEventArgs e)
        {
            // FileStream is copied inside the delegate, after deserialization, because
            // args.Request is null until then.
            DevExtStartJobEventArgs args = new DevExtStartJobEventArgs();
            // The print data comes as the request's attachment.
            OnRequest(e, args, delegate { args.Request.FileStream = e.Request.FileStream; EventStartJob(this, args); });
        }

        private void OnEventCloseScreen(object sender, DevRequestEventArgs e)
        {
            DevExtCloseScreenEventArgs args = new DevExtCloseScreenEventArgs();
            OnRequest(e, args, delegate { EventCloseScreen(this, args); });
        }

        private void OnEventConfirmStartJob(object sender, DevRequestEventArgs e)
        {
            DevExtConfirmStartJobEventArgs args = new DevExtConfirmStartJobEventArgs();
            OnRequest(e, args, delegate { EventConfirmStartJob(this, args); });
        }

        private void OnEventNotifyCloseScreen(object sender, DevReportEventArgs e)
        {
            DevExtNotifyCloseScreenEventArgs args = new DevExtNotifyCloseScreenEventArgs();
            OnReport(e, args, delegate { EventNotifyCloseScreen(this, args); });
        }

        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // A null setting, or one without LogInfo, leaves the shared receive manager's
                // logger unchanged.
                if (value == null || value.LogInfo == null)
                {
                    return;
                }
                // A MaxSize of 0 uses the Logger constructor without a size; any other value is
                // passed through. The logger is set on the shared singleton, so it applies to
                // every user of it.
                m_ReceiveMain.Logger = (value.LogInfo.MaxSize == 0) ? new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType)
                    : new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
            }
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Stored by reference, so later changes to the object are seen by the next key, reply
            // or setting built from it.
            set { m_DeviceCommunicationSetting = value; }
        }

        public MFPLogInfo MFPLogInfo
        {
            // Only OnReport logs through this value.
            set { m_MFPLogInfo = value; }
        }
    }
}
