/*
 * Turns raw device requests and reports into typed event arguments and passes them to
 * caller-supplied callbacks. Request and Report each call Add to record a message name with its
 * wrapped handler, and each also queues a cache action. CreateCache runs those actions.
 * StartReceiveEventControl installs the callback on the shared receive manager and registers every
 * handler, keyed by address, receive port, message name and function version.
 * StopReceiveEventControl removes them using keys built the same way. Set
 * DeviceCommunicationSetting before starting, stopping or answering with an error, because those
 * steps read its receive and function-version settings.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library
{
    /// <summary>
    /// 機器からの要求・通知を受信し、メッセージ名ごとに登録した処理へ渡します。
    /// </summary>
    internal class DevReqManager
    {
        /// <summary>
        /// Name and type pairs, handed to the receive manager as an array on both start and stop.
        /// </summary>
        private List<MessageInfo> m_Messages = new List<MessageInfo>();
        /// <summary>
        /// Templates without an address; GetReceiveEventInfo fills in a copy for each address.
        /// </summary>
        private List<ReceiveEventInfo> m_Events = new List<ReceiveEventInfo>();
        /// <summary>
        /// One action per registration, run in registration order by CreateCache.
        /// </summary>
        private List<Action> m_Cache = new List<Action>();
        /// <summary>
        /// Comes from a singleton, so every instance shares it, together with its logger and event
        /// list.
        /// </summary>
        private MainReceiveManager m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// 要求（メッセージ名は要求の型名）を登録する。要求を読めないか処理が例外を投げたときは Result "2"（Code "1"）を返す。
        /// </summary>
        public void Request<TReq, TRes, TArgs>(Action<TArgs> raise)
            where TReq : FunctionMessage<TReq>, new()
            where TRes : ResultMessage<TRes>, new()
            where TArgs : DevExtRequestEventArgs<TReq, TRes>, new()
        {
            Add(typeof(TReq).Name, MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(delegate(object sender, DevRequestEventArgs e)
            {
                // Created outside the try so that catch and finally can still reach it.
                TArgs args = new TArgs();
                try
                {
                    args.IPAddress = e.IPAddress;
                    args.Request = new TReq().XmlDeserialize(e.Request.Message);
                    args.Request.FileStream = e.Request.FileStream;
                    raise(args);
                }
                catch (Exception ex)
                {
                    // An error response replaces anything raise had already put into Response.
                    args.Response = new TRes();
                    args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                    args.Response.Result = new Result();
                    args.Response.Result.ResultInfo = "2";
                    args.Response.Result.ErrorInfo = new ErrorInfo();
                    args.Response.Result.ErrorInfo.Code = "1";
                    args.Response.Result.ErrorInfo.Description = Describe(ex);
                }
                finally
                {
                    // Runs on both paths; on success it serializes whatever raise left in
                    // args.Response.
                    e.Response.Message = args.Response.XmlSerialize();
                    e.Response.FileStream = args.Response.FileStream;
                }
            }));
            // Round-trips a fresh request and a fresh response of the registered types.
            m_Cache.Add(delegate { RoundTrip(new TReq()); RoundTrip(new TRes()); });
        }

        /// <summary>
        /// 通知を登録する。通知には応答が無いので、失敗はログに残すだけ。
        /// </summary>
        public void Report<TRpt, TArgs>(Action<TArgs> raise)
            where TRpt : FunctionMessage<TRpt>, new()
            where TArgs : DevExtReportEventArgs<TRpt>, new()
        {
            Add(typeof(TRpt).Name, MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(delegate(object sender, DevReportEventArgs e)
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
                    // Reports have no reply, so the device gets no indication of the failure.
                    SDKTrace.Fatal(Describe(ex), m_MFPLogInfo);
                }
            }));
            m_Cache.Add(delegate { RoundTrip(new TRpt()); });
        }

        /// <summary>
        /// Appends without a duplicate check, so registering the same type twice gives two entries
        /// with one name.
        /// </summary>
        private void Add(string messageName, MessageInfo.enumMessageType type, object handler)
        {
            MessageInfo messageInfo = new MessageInfo();
            messageInfo.MessageName = messageName;
            messageInfo.MessageType = type;
            m_Messages.Add(messageInfo);
            ReceiveEventInfo eventInfo = new ReceiveEventInfo();
            eventInfo.MessageName = messageName;
            eventInfo.Event = handler;
            m_Events.Add(eventInfo);
        }

        internal static string Describe(Exception ex)
        {
            // The "\\" sequences put literal backslashes between the fields, not line breaks; when
            // TargetSite is null the last two fields are empty.
            return string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source,
                (ex.TargetSite != null) ? ex.TargetSite.DeclaringType.FullName : null, (ex.TargetSite != null) ? ex.TargetSite.Name : null);
        }

        /// <summary>
        /// 最初の受信の前に、登録した型を一度ずつXMLにして読み戻す（空の要素だけでは読み戻せないので機能バージョンを入れる）。
        /// </summary>
        public void CreateCache()
        {
            // An exception from any action propagates and skips the actions after it.
            foreach (Action cache in m_Cache)
            {
                cache();
            }
        }

        private static void RoundTrip<T>(T message) where T : FunctionMessage<T>
        {
            // The instance is thrown away afterwards; only the serialize-and-read cycle matters.
            message.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            message.XmlDeserialize(message.XmlSerialize());
        }

        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + ".StartReceiveEventControl Method", m_MFPLogInfo);
            // The callback is installed before the events, and Stop undoes them in the reverse
            // order.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_Messages.ToArray());
            try
            {
                foreach (ReceiveEventInfo eventInfo in m_Events)
                {
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(eventInfo, addressInfo));
                }
            }
            catch
            {
                StopReceiveEventControl(addressInfo);
                throw;
            }
        }

        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            SDKTrace.Trace("Call " + GetType().Name + ".StopReceiveEventControl Method", m_MFPLogInfo);
            foreach (ReceiveEventInfo eventInfo in m_Events)
            {
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(eventInfo, addressInfo));
            }
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_Messages.ToArray());
        }

        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // Convert.ToUInt16 throws OverflowException for a port below 0 or above 65535, for
            // example 70000.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;
            return receiveSetting;
        }

        /// <summary>
        /// 登録・解除に使うキー：アドレス、受信ポート、メッセージ名、機能バージョン
        /// </summary>
        private ReceiveEventInfo GetReceiveEventInfo(ReceiveEventInfo eventInfo, AddressInfo addressInfo)
        {
            // Works on a clone so that the stored template keeps no address.
            ReceiveEventInfo info = eventInfo.Clone();
            info.Address = addressInfo.IPAddress;
            // Uses the unconverted port, while GetReceiveSetting converts it to UInt16.
            info.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            info.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            info.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            info.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            info.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            info.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            return info;
        }

        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // 受信管理は全インスタンスで共有なので、ロガーも共有になる
                if (value == null || value.LogInfo == null)
                {
                    return;
                }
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
            // Stores the reference; GetReceiveSetting and GetReceiveEventInfo read it later.
            set { m_DeviceCommunicationSetting = value; }
        }

        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }
    }
}
