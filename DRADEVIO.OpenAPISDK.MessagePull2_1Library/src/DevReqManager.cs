/*
 * Receives requests and reports pushed from a device, reads each XML message into a typed request
 * or report object, raises the matching public event and, for a request, serializes the
 * application's answer back into the reply. The constructor fills m_Handlers with one handler per
 * message name. StartReceiveEventControl registers a callback for the device address with the
 * receive manager and sets one receive event per handler; StopReceiveEventControl removes them the
 * same way. DeviceCommunicationSetting must be set before starting, stopping or building a failure
 * answer, because the receive setting, the event keys and Nack all read it. CreateCache can be
 * called earlier to build the XML serializers before the first message.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePull2_1Library
{
    /// <summary>
    /// 機器からの要求と通知を受け、IFの型に読んでイベントを上げ、要求には応答を返す。
    /// </summary>
    internal class DevReqManager
    {
        /// <summary>
        /// The events are invoked without a null check. A message that arrives while an event has
        /// no subscriber throws NullReferenceException: Answer turns that into a failure response,
        /// and Notify only logs it.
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
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Taken once at construction from MainReceiveManagerSingleton.GetInstance(). The callback,
        /// the receive events and the logger from CommonLibrarySetting are all set on this object.
        /// </summary>
        private MainReceiveManager m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
        /// <summary>
        /// Passed to every SDKTrace call and stays null until the MFPLogInfo setter is used.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        // メッセージ名と受信処理（要求は DevReqMessageEventHandler、通知は DevRptMessageEventHandler）
        private Dictionary<string, Delegate> m_Handlers = new Dictionary<string, Delegate>();

        public DevReqManager()
        {
            // Each entry binds a message name to Request, which sends back an answer, or to
            // Report, which only notifies; only the three DevRpt names use Report. The lambdas
            // read the event fields when a message arrives, so handlers subscribed after
            // construction are still reached. Because the dictionary indexer assigns, a repeated
            // name would replace the earlier entry.
            Request("DevReqExtAuthenticate", e => Answer(e, new DevExtAuthenticateEventArgs(), a => EventAuthenticate(this, (DevExtAuthenticateEventArgs)a)));
            Request("DevReqExtGetControlData", e => Answer(e, new DevExtGetControlDataEventArgs(), a => EventGetControlData(this, (DevExtGetControlDataEventArgs)a)));
            Request("DevReqExtGetData", e => Answer(e, new DevExtGetDataEventArgs(), a => EventGetData(this, (DevExtGetDataEventArgs)a)));
            Request("DevReqExtGetScreen", e => Answer(e, new DevExtGetScreenEventArgs(), a => EventGetScreen(this, (DevExtGetScreenEventArgs)a)));
            Request("DevReqExtConnect", e => Answer(e, new DevExtConnectEventArgs(), a => EventConnect(this, (DevExtConnectEventArgs)a)));
            Report("DevRptExtDisconnect", e => Notify(e, new DevExtDisconnectEventArgs(), a => EventDisconnect(this, (DevExtDisconnectEventArgs)a)));
            Request("DevReqExtGetApplicationConfiguration", e => Answer(e, new DevExtGetApplicationConfigurationEventArgs(), a => EventGetApplicationConfiguration(this, (DevExtGetApplicationConfigurationEventArgs)a)));
            Report("DevRptExtJobStatus", e => Notify(e, new DevExtJobStatusEventArgs(), a => EventJobStatus(this, (DevExtJobStatusEventArgs)a)));
            Request("DevReqExtDeleteObject", e => Answer(e, new DevExtDeleteObjectEventArgs(), a => EventDeleteObject(this, (DevExtDeleteObjectEventArgs)a)));
            Request("DevReqExtSetPrintLimitation", e => Answer(e, new DevExtSetPrintLimitationEventArgs(), a => EventSetPrintLimitation(this, (DevExtSetPrintLimitationEventArgs)a)));
            Request("DevReqExtStartJob", e => Answer(e, new DevExtStartJobEventArgs(), a => EventStartJob(this, (DevExtStartJobEventArgs)a)));
            Report("DevRptExtNotifyCloseScreen", e => Notify(e, new DevExtNotifyCloseScreenEventArgs(), a => EventNotifyCloseScreen(this, (DevExtNotifyCloseScreenEventArgs)a)));
            Request("DevReqExtNotifyCustomData", e => Answer(e, new DevExtNotifyCustomDataEventArgs(), a => EventNotifyCustomData(this, (DevExtNotifyCustomDataEventArgs)a)));
            Request("DevReqExtNotifyScreenData", e => Answer(e, new DevExtNotifyScreenDataEventArgs(), a => EventNotifyScreenData(this, (DevExtNotifyScreenDataEventArgs)a)));
        }

        /// <summary>
        /// Builds the serializer of each request, answer and report (the type arguments of this
        /// library's event args) before the first message arrives.
        /// </summary>
        public void CreateCache()
        {
            // Only the direct base type is checked, so a class that derives from DevExtEventArgs
            // through another class is not matched.
            foreach (Type type in typeof(DevReqManager).Assembly.GetTypes())
            {
                // Example: for a class declared as deriving from DevExtEventArgs<A, B>,
                // GetGenericTypeDefinition returns DevExtEventArgs<,>, and both A and B get a
                // serializer. A non-generic or null base gives null, which matches neither test.
                Type args = type.BaseType != null && type.BaseType.IsGenericType ? type.BaseType.GetGenericTypeDefinition() : null;
                if (args == typeof(DevExtEventArgs<,>) || args == typeof(DevExtReportEventArgs<>))
                {
                    foreach (Type message in type.BaseType.GetGenericArguments())
                    {
                        // The instance is thrown away. The work kept is the serializer generation
                        // that the XmlSerializer(Type) constructor performs, which later
                        // serializers built the same way for that type can reuse.
                        new XmlSerializer(message);
                    }
                }
            }
        }

        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // The callback is registered with the converted receive setting and with every message
            // name and its kind, taken from m_Handlers, before any event is set.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfo());
            try
            {
                foreach (KeyValuePair<string, Delegate> handler in m_Handlers)
                {
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, handler.Key, handler.Value));
                }
            }
            catch
            {
                // If any SetEvent throws, everything is undone, including events that were never
                // set and the callback, and the original exception is rethrown.
                StopReceiveEventControl(addressInfo);
                throw;
            }
        }

        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            foreach (KeyValuePair<string, Delegate> handler in m_Handlers)
            {
                // The keys are rebuilt from the current settings. If DeviceCommunicationSetting
                // changes between start and stop, the keys built here differ from the ones that
                // were set.
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, handler.Key, handler.Value));
            }
            // Uses the same three arguments as SetDevReqCallBack in StartReceiveEventControl.
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfo());
        }

        private void Request(string name, Action<DevRequestEventArgs> answer)
        {
            // The delegate type is what GetMessageInfo later reads to mark the message as a
            // Request rather than a Report.
            m_Handlers[name] = new DevReqMessageEventHandler((sender, e) => answer(e));
        }

        private void Report(string name, Action<DevReportEventArgs> notify)
        {
            m_Handlers[name] = new DevRptMessageEventHandler((sender, e) => notify(e));
        }

        /// <summary>
        /// Reads the request, raises its event and writes the application's answer back. A failure,
        /// or no answer, is answered with ResultInfo "2" and ErrorInfo Code "1".
        /// </summary>
        private void Answer<TReq, TRes>(DevRequestEventArgs e, DevExtEventArgs<TReq, TRes> args, Action<DevExtEventArgs<TReq, TRes>> raise)
            where TReq : MessageModel<TReq>, new()
            where TRes : MessageModel<TRes>, IResponse, new()
        {
            // The raw request is traced before parsing, so a message that fails to deserialize is
            // still logged.
            SDKTrace.Trace(e.Request.Message, m_MFPLogInfo);
            try
            {
                args.IPAddress = e.IPAddress;
                // A deserialization error is caught below and answered as a failure, like an
                // exception thrown by the subscriber.
                args.Request = new TReq().XmlDeserialize(e.Request.Message);
                // A request model that implements IFileStream receives the stream that came with
                // the message.
                IFileStream request = args.Request as IFileStream;
                if (request != null)
                {
                    request.FileStream = e.Request.FileStream;
                }
                // The subscriber is expected to fill args.Response; the request object and address
                // are already set.
                raise(args);
                if (args.Response == null)
                {
                    // A subscriber that returns without setting Response still produces a
                    // well-formed failure answer instead of an empty reply.
                    args.Response = Nack<TRes>("There was no response data from the application\\: " + typeof(TReq).Name);
                }
            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
                // The exception is logged first, then replaced by a failure answer that carries
                // its message text in the description.
                args.Response = Nack<TRes>("Application exception occurred:\\Message: " + ex.Message);
            }
            // Serialization and the file stream handoff run outside the try. An exception here
            // goes to the code that invoked the handler, not into a failure answer.
            e.Response.Message = args.Response.XmlSerialize();
            SDKTrace.Trace(e.Response.Message, m_MFPLogInfo);
            // A response model that implements IFileStream sends its stream back with the
            // serialized message.
            IFileStream response = args.Response as IFileStream;
            if (response != null)
            {
                e.Response.FileStream = response.FileStream;
            }
        }

        /// <summary>
        /// Reads the report and raises its event; a failure is only logged, as a report has no answer.
        /// </summary>
        private void Notify<TRpt>(DevReportEventArgs e, DevExtReportEventArgs<TRpt> args, Action<DevExtReportEventArgs<TRpt>> raise)
            where TRpt : MessageModel<TRpt>, new()
        {
            // A report has no reply, so after logging and raising the event nothing is written
            // back.
            SDKTrace.Trace(e.Report.Message, m_MFPLogInfo);
            try
            {
                args.IPAddress = e.IPAddress;
                args.Report = new TRpt().XmlDeserialize(e.Report.Message);
                raise(args);
            }
            catch (Exception ex)
            {
                // The exception is only logged at Fatal level; the device gets no indication of
                // the failure.
                SDKTrace.Fatal("Application exception occurred:\\Message: " + ex.Message, m_MFPLogInfo);
            }
        }

        private TRes Nack<TRes>(string description) where TRes : IResponse, new()
        {
            // Example: Nack<DevResExtStartJob>("text") returns a response whose Result has
            // ResultInfo "2", ErrorInfo.Code "1" and Description "text". FunctionVersion comes
            // from the settings, and Message stays null. It needs DeviceCommunicationSetting to
            // have been set.
            TRes response = new TRes();
            response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            response.Result = new Result();
            response.Result.ResultInfo = "2";
            response.Result.ErrorInfo = new ErrorInfo();
            response.Result.ErrorInfo.Code = "1";
            response.Result.ErrorInfo.Description = description;
            return response;
        }

        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // A null setting or a setting without LogInfo leaves the logger already on the
                // receive manager unchanged.
                if (value == null || value.LogInfo == null)
                {
                    return;
                }
                // A MaxSize of 0 selects the Logger constructor without a size argument; any other
                // value is passed on as the maximum size.
                if (value.LogInfo.MaxSize == 0)
                {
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
            // Write-only. Start, Stop, Nack and both Get methods read this value without a null
            // check, so it must be set before StartReceiveEventControl.
            set { m_DeviceCommunicationSetting = value; }
        }

        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }

        private MessageInfo[] GetMessageInfo()
        {
            // Builds one entry per handler, in dictionary enumeration order. For example,
            // DevRptExtJobStatus is wrapped in DevRptMessageEventHandler and so becomes Report,
            // while DevReqExtStartJob becomes Request.
            List<MessageInfo> list = new List<MessageInfo>();
            foreach (KeyValuePair<string, Delegate> handler in m_Handlers)
            {
                MessageInfo messageInfo = new MessageInfo();
                messageInfo.MessageName = handler.Key;
                messageInfo.MessageType = handler.Value is DevReqMessageEventHandler ? MessageInfo.enumMessageType.Request : MessageInfo.enumMessageType.Report;
                list.Add(messageInfo);
            }
            return list.ToArray();
        }

        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            // Builds the receive library's own ReceiveSetting type, copying each field from this
            // library's setting.
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // Convert.ToUInt16 throws OverflowException when the configured port lies outside 0 to
            // 65535.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;
            return receiveSetting;
        }

        /// <summary>
        /// The key used both to set and to remove an event: address, port, message name and
        /// function version.
        /// </summary>
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, string name, Delegate handler)
        {
            ReceiveEventInfo eventInfo = new ReceiveEventInfo();
            eventInfo.Address = ipAddress;
            // ListenPort takes the configured port as it is, without the UInt16 conversion used in
            // GetReceiveSetting.
            eventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            // The version is copied field by field because the receive library declares its own
            // FunctionVersion type.
            eventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            eventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            eventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            eventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            eventInfo.MessageName = name;
            // The delegate instance stored in m_Handlers is passed both when an event is set and
            // when it is removed.
            eventInfo.Event = handler;
            return eventInfo;
        }
    }
}
