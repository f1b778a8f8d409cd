/*
 * Receives requests and reports sent by the device and forwards each one to an event. The
 * constructor registers one handler per message in m_Handlers, keyed by message class name.
 * StartReceiveEventControl hands those handlers and the receive settings to the shared
 * MainReceiveManager singleton, and StopReceiveEventControl removes them in reverse order. Request
 * handlers deserialize the XML, raise the event and serialize the response the subscriber placed
 * in the event args, turning exceptions into an error Result; report handlers only raise the event
 * and log failures. DeviceCommunicationSetting must be set before receiving starts, because
 * handlers and registration both read it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library
{
    /// <summary>
    /// 機器からの要求・通知を受け付け、メッセージごとのイベントで通知します。
    /// メッセージ名は要求・通知のクラス名（DevReqExt…、DevRptExt…）です。
    /// </summary>
    internal class DevReqManager
    {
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
        /// Obtained from a singleton, so every DevReqManager shares this receiver and its logger.
        /// Setting CommonLibrarySetting here changes logging for all of them.
        /// </summary>
        private MainReceiveManager m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Used only when a report handler fails, as the log target passed to SDKTrace.Fatal.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        // メッセージ名と受信ハンドラ（DevReqMessageEventHandler または DevRptMessageEventHandler）
        private Dictionary<string, object> m_Handlers = new Dictionary<string, object>();

        public DevReqManager()
        {
            // Registers 11 request handlers and 3 report handlers; registering the same message
            // class twice would make Dictionary.Add throw. Each lambda raises its event directly,
            // so an event with no subscriber throws inside the handler and takes that handler's
            // exception path.
            Request<DevExtAuthenticateEventArgs, DevReqExtAuthenticate, DevResExtAuthenticate>(a => EventAuthenticate(this, a));
            Request<DevExtGetControlDataEventArgs, DevReqExtGetControlData, DevResExtGetControlData>(a => EventGetControlData(this, a));
            Request<DevExtGetDataEventArgs, DevReqExtGetData, DevResExtGetData>(a => EventGetData(this, a));
            Request<DevExtGetScreenEventArgs, DevReqExtGetScreen, DevResExtGetScreen>(a => EventGetScreen(this, a));
            Request<DevExtConnectEventArgs, DevReqExtConnect, DevResExtConnect>(a => EventConnect(this, a));
            Request<DevExtGetApplicationConfigurationEventArgs, DevReqExtGetApplicationConfiguration, DevResExtGetApplicationConfiguration>(a => EventGetApplicationConfiguration(this, a));
            Request<DevExtDeleteObjectEventArgs, DevReqExtDeleteObject, DevResExtDeleteObject>(a => EventDeleteObject(this, a));
            Request<DevExtSetPrintLimitationEventArgs, DevReqExtSetPrintLimitation, DevResExtSetPrintLimitation>(a => EventSetPrintLimitation(this, a));
            Request<DevExtStartJobEventArgs, DevReqExtStartJob, DevResExtStartJob>(a => EventStartJob(this, a));
            Request<DevExtNotifyCustomDataEventArgs, DevReqExtNotifyCustomData, DevResExtNotifyCustomData>(a => EventNotifyCustomData(this, a));
            Request<DevExtNotifyScreenDataEventArgs, DevReqExtNotifyScreenData, DevResExtNotifyScreenData>(a => EventNotifyScreenData(this, a));
            Report<DevExtDisconnectEventArgs, DevRptExtDisconnect>(a => EventDisconnect(this, a));
            Report<DevExtJobStatusEventArgs, DevRptExtJobStatus>(a => EventJobStatus(this, a));
            Report<DevExtNotifyCloseScreenEventArgs, DevRptExtNotifyCloseScreen>(a => EventNotifyCloseScreen(this, a));
        }

        /// <summary>
        /// 要求を読んでイベントを呼び、応答（添付ファイルを含む）を返す。例外はエラー応答にする
        /// </summary>
        private void Request<TArgs, TReq, TRes>(Action<TArgs> raise)
            where TArgs : DevExtRequestEventArgs<TReq, TRes>, new()
            where TReq : MessageModel<TReq>, new()
            where TRes : MessageModel<TRes>, new()
        {
            // The key is the bare class name, for example DevReqExtConnect. It also serves as the
            // message name given to the receiver, and CreateCache uses it to find the matching
            // DevResExt type.
            m_Handlers.Add(typeof(TReq).Name, new DevReqMessageEventHandler(delegate(object sender, DevRequestEventArgs e)
            {
                // Created before the try, so the catch can still attach an error response to the
                // same args.
                TArgs args = new TArgs();
                try
                {
                    args.IPAddress = e.IPAddress;
                    // A malformed body throws here and ends in the error response below.
                    args.Request = new TReq().XmlDeserialize(e.Request.Message);
                    // Copies the attached stream only if the request class has a FileStream
                    // property and the stream is not null; otherwise Property changes nothing.
                    Property(args.Request, "FileStream", e.Request.FileStream);
                    // The subscriber is expected to fill args.Response, because the two lines
                    // after the catch read it without a null check.
                    raise(args);
                }
                catch (Exception ex)
                {
                    // Any exception from parsing or from the subscriber yields ResultInfo "2" with
                    // ErrorInfo code "1", replacing any response the subscriber already set. This
                    // path reads the function version from m_DeviceCommunicationSetting, so that
                    // setting must be present.
                    Result result = new Result();
                    result.ResultInfo = "2";
                    result.ErrorInfo = new ErrorInfo();
                    result.ErrorInfo.Code = "1";
                    result.ErrorInfo.Description = Describe(ex);
                    args.Response = new TRes();
                    Property(args.Response, "FunctionVersion", m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion);
                    Property(args.Response, "Result", result);
                }
                e.Response.Message = args.Response.XmlSerialize();
                // Passing null only reads the property. The result is the response's attached
                // stream, or null when the response class has no FileStream property.
                e.Response.FileStream = (Stream)Property(args.Response, "FileStream", null);
            }));
        }

        /// <summary>
        /// Unlike Request, TArgs is created inside the try, since no response is built from it
        /// afterwards.
        /// </summary>
        private void Report<TArgs, TRpt>(Action<TArgs> raise)
            where TArgs : DevExtReportEventArgs<TRpt>, new()
            where TRpt : MessageModel<TRpt>, new()
        {
            m_Handlers.Add(typeof(TRpt).Name, new DevRptMessageEventHandler(delegate(object sender, DevReportEventArgs e)
            {
                try
                {
                    TArgs args = new TArgs();
                    args.IPAddress = e.IPAddress;
                    args.Report = new TRpt().XmlDeserialize(e.Report.Message);
                    raise(args);
                }
                catch (Exception ex)
                {
                    // Reports get no response, so a failure is only logged and nothing is written
                    // back from here.
                    SDKTrace.Fatal(Describe(ex), m_MFPLogInfo);
                }
            }));
        }

        /// <summary>
        /// 値があれば（null以外）書き込み、そのプロパティの値を返す。プロパティの無い型ではnull
        /// </summary>
        private static object Property(object target, string name, object value)
        {
            // The one-argument GetProperty matches public instance properties by exact name only.
            PropertyInfo info = target.GetType().GetProperty(name);
            if (info == null)
            {
                return null;
            }
            // A null value means read-only, so this helper can never set a property to null.
            if (value != null)
            {
                info.SetValue(target, value, null);
            }
            return info.GetValue(target, null);
        }

        private static string Describe(Exception ex)
        {
            // When TargetSite is missing, Type and Name come out empty because string.Format
            // prints null as an empty string. A literal backslash character separates the fields.
            return string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                ex.Message, ex.Source, ex.TargetSite == null ? null : ex.TargetSite.DeclaringType.FullName, ex.TargetSite == null ? null : ex.TargetSite.Name);
        }

        /// <summary>
        /// Serializes and deserializes each message once, so the serializers are built before the
        /// first request arrives.
        /// </summary>
        public void CreateCache()
        {
            foreach (string name in m_Handlers.Keys)
            {
                // Each request name also covers its response class, for example DevReqExtConnect
                // and DevResExtConnect. For report names the Replace changes nothing, so the same
                // type is visited twice.
                foreach (string typeName in new string[] { name, name.Replace("DevReqExt", "DevResExt") })
                {
                    // The full name follows the pattern namespace.IF.nameNS.name. Type.GetType
                    // without an assembly name returns null for types it cannot find in this
                    // assembly or the core library, and those are skipped.
                    Type type = Type.GetType(GetType().Namespace + ".IF." + typeName + "NS." + typeName);
                    if (type != null)
                    {
                        new System.Xml.Serialization.XmlSerializer(type);
                    }
                }
            }
        }

        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // The callback is registered first with the receive settings and the full message
            // list, and then each handler is attached. GetReceiveSetting needs
            // DeviceCommunicationSetting and its ReceiveSetting to be set.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfo());
            try
            {
                foreach (KeyValuePair<string, object> handler in m_Handlers)
                {
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, handler));
                }
            }
            catch
            {
                // If attaching fails, Stop removes the events and deletes the callback, and then
                // throw; rethrows the original exception with its stack trace.
                StopReceiveEventControl(addressInfo);
                throw;
            }
        }

        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            // Events are removed before the callback is deleted, the reverse of Start. The keys
            // are rebuilt from the current settings, so address, listen port and function version
            // must match those used at Start for the same entries to be named.
            foreach (KeyValuePair<string, object> handler in m_Handlers)
            {
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, handler));
            }
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfo());
        }

        private MessageInfo[] GetMessageInfo()
        {
            List<MessageInfo> list = new List<MessageInfo>();
            foreach (KeyValuePair<string, object> handler in m_Handlers)
            {
                MessageInfo messageInfo = new MessageInfo();
                messageInfo.MessageName = handler.Key;
                // Only report handlers are DevRptMessageEventHandler, so the 14 entries split into
                // 11 DevReq and 3 DevRpt.
                messageInfo.MessageType = (handler.Value is DevRptMessageEventHandler) ? MessageInfo.enumMessageType.DevRpt : MessageInfo.enumMessageType.DevReq;
                list.Add(messageInfo);
            }
            return list.ToArray();
        }

        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // Convert.ToUInt16 throws for a port outside 0..65535.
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
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, KeyValuePair<string, object> handler)
        {
            // A new object is built on every call, from the address, the current settings and the
            // handler. This class keeps nothing of it between Start and Stop.
            ReceiveEventInfo eventInfo = new ReceiveEventInfo();
            eventInfo.Address = ipAddress;
            eventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            eventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            eventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            eventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            eventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            eventInfo.MessageName = handler.Key;
            // The handler is stored as object, the same delegate instance held in m_Handlers, so
            // setting and removing pass the delegate created in the constructor.
            eventInfo.Event = handler.Value;
            return eventInfo;
        }

        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                if (value == null || value.LogInfo == null)
                {
                    return;
                }
                // A MaxSize of 0 selects the Logger constructor without a size argument. A null
                // setting or LogInfo keeps the receiver's current logger.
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
            // Stored by reference and read only when needed, so handlers, Start, Stop and the
            // error path all see later changes made to this object.
            set { m_DeviceCommunicationSetting = value; }
        }

        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }
    }
}
