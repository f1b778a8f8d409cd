/*
 * Connects messages pushed by devices to application events. StartReceiveEventControl registers a
 * callback for eleven message names on the shared MainReceiveManager, plus one ReceiveEventInfo
 * per name that points at an OnEvent method of this instance; StopReceiveEventControl removes
 * those entries and then the callback. Each OnEvent method parses the raw XML and raises its
 * public event. For the nine request names it also serialises args.Response into e.Response,
 * substituting a ResultInfo "2" reply when parsing or the handler throws.
 * DeviceCommunicationSetting must be assigned before Start, Stop or any error reply, and
 * CreateCache only warms XML serialisation.
 */
using System;

using System.Net;
using System.Threading;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF;
using ReceiveSetting = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF
{
    // 機器からのリクエスト要求イベント間の調停をします。
    internal class DevReqManager
    {
        #region 定数（メッセージ名）
        /// <summary>
        /// Request names expect a reply written into e.Response; the two RptExt names are reports
        /// that get no reply. Each name must agree in four places: the messageInfoList and SetEvent
        /// block in Start, and the RemoveEvent block and messageInfoList in Stop.
        /// </summary>
        public const string MSGNAME_REQEXTAUTHENTICATE = "DevReqExtAuthenticate"; // ユーザ認証要求
        /// <summary>
        /// Routed to OnEventConnect, which raises EventConnect and replies with a DevResExtConnect.
        /// </summary>
        public const string MSGNAME_REQEXTCONNECT = "DevReqExtConnect"; // ジョブ操作要求
        /// <summary>
        /// Routed to OnEventGetApplicationConfiguration; the constant's name is spelled differently
        /// from its value, and only the value is sent and matched.
        /// </summary>
        public const string MSGNAME_REQEXTGETAPPLICATIONCONFIGRATION = "DevReqExtGetApplicationConfiguration"; // アプリケーション初期情報取得要求
        /// <summary>
        /// Routed to OnEventGetControlData, which raises EventGetControlData.
        /// </summary>
        public const string MSGNAME_REQEXTGETCONTROLDATA = "DevReqExtGetControlData"; // ファイル情報取得要求
        /// <summary>
        /// Routed to OnEventGetData, the only request whose response file stream is copied back
        /// into the transport response.
        /// </summary>
        public const string MSGNAME_REQEXTGETDATA = "DevReqExtGetData"; // ファイル取得要求
        /// <summary>
        /// Routed to OnEventGetScreen, which raises EventGetScreen.
        /// </summary>
        public const string MSGNAME_REQEXTGETSCREEN = "DevReqExtGetScreen"; // スクリーン情報取得要求
        /// <summary>
        /// Registered with MessageType Report and a DevRptMessageEventHandler, so its handler
        /// writes nothing back.
        /// </summary>
        public const string MSGNAME_RPTEXTDISCONNECT = "DevRptExtDisconnect"; // ジョブ終了登録要求
        /// <summary>
        /// The second report name, handled the same way as DevRptExtDisconnect but raising
        /// EventJobStatus.
        /// </summary>
        public const string MSGNAME_RPTEXTJOBSTATUS = "DevRptExtJobStatus"; // ジョブ状態通知要求
        /// <summary>
        /// The message names must match exactly what the device sends. They are used both for
        /// callback registration and for event routing.
        /// </summary>
        public const string MSGNAME_REQEXTDELETEOBJECT = "DevReqExtDeleteObject"; // オブジェクト削除
        /// <summary>
        /// Routed to OnEventSetPrintLimitation, which raises EventSetPrintLimitation.
        /// </summary>
        public const string MSGNAME_REQEXTSETPRINTLIMITATION = "DevReqExtSetPrintLimitation"; // ジョブ情報設置要求
        /// <summary>
        /// Routed to OnEventStartJob, the only handler that passes the request's file stream on to
        /// the application.
        /// </summary>
        public const string MSGNAME_REQEXTSTARTJOB = "DevReqExtStartJob"; // ファイル取得通知要求
        #endregion

        #region イベント
        /// <summary>
        /// When several handlers are attached to one event, they all share the same args. Each sees
        /// what the earlier ones wrote, and the Response left by the last one is what gets
        /// serialised.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate; // ユーザ認証要求イベントハンドラ
        public event GetControlDataEventHandler EventGetControlData; // ファイル情報取得要求イベントハンドラ
        public event GetDataEventHandler EventGetData; // ファイル取得要求イベントハンドラ
        public event GetScreenEventHandler EventGetScreen; // スクリーン情報要求イベントハンドラ
        public event ConnectEventHandler EventConnect; // ジョブ操作要求イベントハンドラ
        public event DisconnectEventHandler EventDisconnect; // ジョブ終了登録要求イベントハンドラ
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration; // アプリケーション初期情報取得要求イベントハンドラ
        /// <summary>
        /// For the two report events, the args carry a Report in place of a Request, and nothing a
        /// handler sets on them is read afterwards.
        /// </summary>
        public event JobStatusEventHandler EventJobStatus; // ジョブ状態通知要求イベントハンドラ
        public event DeleteObjectEventHandler EventDeleteObject; // オブジェクト削除イベントハンドラ
        public event SetPrintLimitationEventHandler EventSetPrintLimitation; // ジョブ情報設置要求イベントハンドラ
        public event StartJobEventHandler EventStartJob; // ファイル取得通知要求イベントハンドラ      
        #endregion

        #region メンバ変数
        /// <summary>
        /// This is public and also settable through the DeviceCommunicationSetting property. Both
        /// routes write the same field that Start, Stop and the error replies read.
        /// </summary>
        public DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting = null; //機器通信設定
        /// <summary>
        /// Shared with every other DevReqManager. Start and Stop add and remove this instance's
        /// callback and routing entries on it.
        /// </summary>
        private MainReceiveManager m_ReceiveMain = null; // メイン通知管理
        /// <summary>
        /// This may still be null when tracing or fatal logging runs, if the MFPLogInfo property
        /// was never set.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo = null; // ログ情報
        #endregion //メンバ変数

        #region コンストラクタ
        /// <summary>
        ///  コンストラクタ
        /// </summary>
        public DevReqManager()
        {
            // All DevReqManager instances share this one receive manager. The logger set through
            // CommonLibrarySetting is therefore shared too.
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
        }
        #endregion

        #region インスタンスクリエイト
        /// <summary>
        /// Cache用に空のインスタンスを作成します。
        /// プログラム起動時に一回事前にインスタンスを作成してCacheします。
        /// </summary>
        public void CreateCache()
        {
            // DevReqExtAuthenticateのキャッシュ
            DevReqExtAuthenticateNS.DevReqExtAuthenticate devReqExtAuthenticate = new DevReqExtAuthenticateNS.DevReqExtAuthenticate();
            // Each message object is serialised and deserialised once at startup. This warms the
            // XML serialisation for every type before the first real device request. A child
            // object or field is set first so the round trip covers a non-empty document.
            devReqExtAuthenticate.DeviceInformation = new DevReqExtAuthenticateNS.DeviceInformation();
            // The deserialised copy is thrown away and nothing is stored on this instance, so only
            // the serializer work counts. An exception here reaches the caller, and the remaining
            // types are then not warmed.
            devReqExtAuthenticate.XmlDeserialize(devReqExtAuthenticate.XmlSerialize());
            // Each response type is warmed next to its request, because the request handlers
            // serialise one of these responses on every call.
            DevResExtAuthenticateNS.DevResExtAuthenticate devResExtAuthenticate = new DevResExtAuthenticateNS.DevResExtAuthenticate();
            devResExtAuthenticate.Result = new Common.ResultNS.Result();
            devResExtAuthenticate.XmlDeserialize(devResExtAuthenticate.XmlSerialize());

            // DevReqExtGetScreenのキャッシュ
            DevReqExtGetScreenNS.DevReqExtGetScreen devReqExtGetScreen = new DevReqExtGetScreenNS.DevReqExtGetScreen();
            devReqExtGetScreen.DeviceInformation = new DevReqExtGetScreenNS.DeviceInformation();
            // CreateCache reads no field of this class. It can run before any setting is assigned,
            // and a second call simply repeats the same round trips.
            devReqExtGetScreen.XmlDeserialize(devReqExtGetScreen.XmlSerialize());
            DevResExtGetScreenNS.DevResExtGetScreen devResExtGetScreen = new DevResExtGetScreenNS.DevResExtGetScreen();
            devResExtGetScreen.Result = new Common.ResultNS.Result();
            devResExtGetScreen.XmlDeserialize(devResExtGetScreen.XmlSerialize());

            // DevReqExtGetDataのキャッシュ
            DevReqExtGetDataNS.DevReqExtGetData devReqExtGetData = new DevReqExtGetDataNS.DevReqExtGetData();
            devReqExtGetData.DeviceInformation = new DevReqExtGetDataNS.DeviceInformation();
            devReqExtGetData.XmlDeserialize(devReqExtGetData.XmlSerialize());
            DevResExtGetDataNS.DevResExtGetData devResExtGetData = new DevResExtGetDataNS.DevResExtGetData();
            // GetData's response gets a FileName in place of a Result, and the connect request
            // below gets a Langcode. These are still non-empty values, so the round trip still has
            // content.
            devResExtGetData.FileName = "1";
            devResExtGetData.XmlDeserialize(devResExtGetData.XmlSerialize());

            // DevReqExtGetControlDataのキャッシュ
            DevReqExtGetControlDataNS.DevReqExtGetControlData devReqExtGetControlData = new DevReqExtGetControlDataNS.DevReqExtGetControlData();
            devReqExtGetControlData.DeviceInformation = new DevReqExtGetControlDataNS.DeviceInformation();
            devReqExtGetControlData.XmlDeserialize(devReqExtGetControlData.XmlSerialize());
            DevResExtGetControlDataNS.DevResExtGetControlData devResExtGetControlData = new DevResExtGetControlDataNS.DevResExtGetControlData();
            devResExtGetControlData.Result = new Common.ResultNS.Result();
            devResExtGetControlData.XmlDeserialize(devResExtGetControlData.XmlSerialize());

            // DevReqExtConnectのキャッシュ
            DevReqExtConnectNS.DevReqExtConnect devReqExtConnect = new DevReqExtConnectNS.DevReqExtConnect();
            devReqExtConnect.Langcode = "1";
            devReqExtConnect.XmlDeserialize(devReqExtConnect.XmlSerialize());
            DevResExtConnectNS.DevResExtConnect devResExtConnect = new DevResExtConnectNS.DevResExtConnect();
            devResExtConnect.Result = new Common.ResultNS.Result();
            devResExtConnect.XmlDeserialize(devResExtConnect.XmlSerialize());

            // DevRptExtDisconnectのキャッシュ
            DevRptExtDisconnectNS.DevRptExtDisconnect devRptExtDisconnect = new DevRptExtDisconnectNS.DevRptExtDisconnect();
            // The two report types are warmed only on the request side, because reports have no
            // response message.
            devRptExtDisconnect.DeviceInformation = new DevRptExtDisconnectNS.DeviceInformation();
            devRptExtDisconnect.XmlDeserialize(devRptExtDisconnect.XmlSerialize());

            // DevReqExtGetApplicationConfiguratiionのキャッシュ
            DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration devReqExtGetApplicationConfiguration = new DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration();
            devReqExtGetApplicationConfiguration.DeviceInformation = new DevReqExtGetApplicationConfigurationNS.DeviceInformation();
            devReqExtGetApplicationConfiguration.XmlDeserialize(devReqExtGetApplicationConfiguration.XmlSerialize());
            DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration devResExtGetApplicationConfiguration = new DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
            devResExtGetApplicationConfiguration.Result = new Common.ResultNS.Result();
            devResExtGetApplicationConfiguration.XmlDeserialize(devResExtGetApplicationConfiguration.XmlSerialize());

            // DevRptExtJobStatusのキャッシュ
            DevRptExtJobStatusNS.DevRptExtJobStatus devRptExtJobStatus = new DevRptExtJobStatusNS.DevRptExtJobStatus();
            devRptExtJobStatus.DeviceInformation = new DevRptExtJobStatusNS.DeviceInformation();
            devRptExtJobStatus.XmlDeserialize(devRptExtJobStatus.XmlSerialize());

            // DevReqExtDeleteObjectのキャッシュ
            DevReqExtDeleteObjectNS.DevReqExtDeleteObject devReqExtDeleteObject = new DevReqExtDeleteObjectNS.DevReqExtDeleteObject();
            devReqExtDeleteObject.DeviceInformation = new DevReqExtDeleteObjectNS.DeviceInformation();
            devReqExtDeleteObject.XmlDeserialize(devReqExtDeleteObject.XmlSerialize());
            DevResExtDeleteObjectNS.DevResExtDeleteObject devResExtDeleteObject = new DevResExtDeleteObjectNS.DevResExtDeleteObject();
            devResExtDeleteObject.Result = new Common.ResultNS.Result();
            devResExtDeleteObject.XmlDeserialize(devResExtDeleteObject.XmlSerialize());

            // DevReqExtSetPrintLimitationのキャッシュ
            DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation devReqExtSetPrintLimitation = new DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation();
            devReqExtSetPrintLimitation.DeviceInformation = new DevReqExtSetPrintLimitationNS.DeviceInformation();
            devReqExtSetPrintLimitation.XmlDeserialize(devReqExtSetPrintLimitation.XmlSerialize());
            DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation devResExtSetPrintLimitation = new DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
            devResExtSetPrintLimitation.Result = new Common.ResultNS.Result();
            devResExtSetPrintLimitation.XmlDeserialize(devResExtSetPrintLimitation.XmlSerialize());

            // DevReqExtStartJobのキャッシュ
            DevReqExtStartJobNS.DevReqExtStartJob devReqExtStartJob = new DevReqExtStartJobNS.DevReqExtStartJob();
            devReqExtStartJob.DeviceInformation = new DevReqExtStartJobNS.DeviceInformation();
            devReqExtStartJob.XmlDeserialize(devReqExtStartJob.XmlSerialize());
            DevResExtStartJobNS.DevResExtStartJob devResExtStartJob = new DevResExtStartJobNS.DevResExtStartJob();
            devResExtStartJob.Result = new Common.ResultNS.Result();
            // The last of twenty round trips: eleven device message types and nine response types,
            // one for each request name.
            devResExtStartJob.XmlDeserialize(devResExtStartJob.XmlSerialize());
        }
        #endregion

        #region 通知イベント制御
        /// <summary>
        /// 通知イベント制御を開始する
        /// </summary>
        /// <param name="addressInfo">ネットワークアドレス情報</param>
        public void StartReceiveEventControl(AddressInfoNS.AddressInfo addressInfo)
        {
            // The trace names the runtime type and the method, taken through reflection, on every
            // call.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Only the ReceiveSetting part of the device setting is used to listen; this class
            // never reads SendSetting.
            ReceiveSetting receiveSetting = new ReceiveSetting();
            // m_DeviceCommunicationSetting must be assigned through DeviceCommunicationSetting
            // before Start or Stop is called. Otherwise this line throws a NullReferenceException.
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // Convert.ToUInt16 throws OverflowException for a configured port outside 0–65535, and
            // this happens before anything is registered.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            // Ssl, Timeout and KeepAliveTimeout are copied unchanged, with no range checks in this
            // class.
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

            // メッセージリストを生成
            MessageInfo[] messageInfoList = new MessageInfo[11];
            // Stop builds an identical array in the same index order.
            messageInfoList[0] = new MessageInfo();
            messageInfoList[0].MessageName = MSGNAME_REQEXTAUTHENTICATE; // メッセージ名：DevReqExtAuthenticate
            messageInfoList[0].MessageType = MessageInfo.enumMessageType.Request; // メッセージタイプ：Request
            messageInfoList[1] = new MessageInfo();
            messageInfoList[1].MessageName = MSGNAME_REQEXTGETCONTROLDATA; // メッセージ名：DevReqExtGetControlData
            messageInfoList[1].MessageType = MessageInfo.enumMessageType.Request; // メッセージタイプ：Request
            messageInfoList[2] = new MessageInfo();
            messageInfoList[2].MessageName = MSGNAME_REQEXTGETDATA; // メッセージ名：DevReqExtGetData
            messageInfoList[2].MessageType = MessageInfo.enumMessageType.Request; // メッセージタイプ：Request
            messageInfoList[3] = new MessageInfo();
            messageInfoList[3].MessageName = MSGNAME_REQEXTGETSCREEN; // メッセージ名：DevReqExtGetScreen
            messageInfoList[3].MessageType = MessageInfo.enumMessageType.Request; // メッセージタイプ：Request
            messageInfoList[4] = new MessageInfo();
            messageInfoList[4].MessageName = MSGNAME_REQEXTCONNECT; // メッセージ名：DevReqExtConnect
            messageInfoList[4].MessageType = MessageInfo.enumMessageType.Request; // メッセージタイプ：Request
            messageInfoList[5] = new MessageInfo();
            messageInfoList[5].MessageName = MSGNAME_REQEXTGETAPPLICATIONCONFIGRATION; // メッセージ名：DevReqExtGetApplicationConfiguration
            messageInfoList[5].MessageType = MessageInfo.enumMessageType.Request; // メッセージタイプ：Request
            messageInfoList[6] = new MessageInfo();
            messageInfoList[6].MessageName = MSGNAME_RPTEXTDISCONNECT; // メッセージ名：DevRptExtDisconnect
            // Indexes 6 and 7 hold the only Report entries; the other nine are Request.
            messageInfoList[6].MessageType = MessageInfo.enumMessageType.Report; // メッセージタイプ：Report
            messageInfoList[7] = new MessageInfo();
            messageInfoList[7].MessageName = MSGNAME_RPTEXTJOBSTATUS; // メッセージ名：DevRptExtJobStatus
            messageInfoList[7].MessageType = MessageInfo.enumMessageType.Report; // メッセージタイプ：Report
            messageInfoList[8] = new MessageInfo();
            messageInfoList[8].MessageName = MSGNAME_REQEXTSETPRINTLIMITATION; // メッセージ名：DevReqExtSetPrintLimitation
            messageInfoList[8].MessageType = MessageInfo.enumMessageType.Request; // メッセージタイプ：Request
            messageInfoList[9] = new MessageInfo();
            messageInfoList[9].MessageName = MSGNAME_REQEXTDELETEOBJECT; // メッセージ名：DevReqExtDeleteObject
            messageInfoList[9].MessageType = MessageInfo.enumMessageType.Request; // メッセージタイプ：Request
            messageInfoList[10] = new MessageInfo();
            messageInfoList[10].MessageName = MSGNAME_REQEXTSTARTJOB; // メッセージ名：DevReqExtStartJob
            // All eleven slots are filled, so the array passed on contains no null entry.
            messageInfoList[10].MessageType = MessageInfo.enumMessageType.Request; // メッセージタイプ：Request

            // The callback is registered before the per-message events. If any SetEvent below
            // throws, the catch undoes both by calling Stop and then rethrows the original
            // exception.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, receiveSetting, messageInfoList);
            // Everything from here to the last SetEvent, including the settings reads for the
            // template, is undone by the catch if any step throws.
            try
            {
                // デバイスリクエストイベントの登録(DevReqExtAuthenticate)
                ReceiveEventInfo devReqEventInfoDevReqExtAuthenticate = new ReceiveEventInfo();
                // The template itself never gets a MessageName or an Event. It is only ever
                // cloned, and each clone is completed and registered on its own.
                devReqEventInfoDevReqExtAuthenticate.Address = addressInfo.IPAddress;
                // ListenPort takes the configured Port as it stands, not the UInt16 value
                // converted for receiveSetting.
                devReqEventInfoDevReqExtAuthenticate.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
                // The receive library has its own FunctionVersion type, so the four fields are
                // copied one by one from the configured object.
                devReqEventInfoDevReqExtAuthenticate.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // FunctionVersionSetting and its FunctionVersion must be non-null; otherwise this
                // throws before any event is set and the catch runs.
                devReqEventInfoDevReqExtAuthenticate.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                devReqEventInfoDevReqExtAuthenticate.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                devReqEventInfoDevReqExtAuthenticate.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                devReqEventInfoDevReqExtAuthenticate.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                // Every per-message entry is cloned from this template, so address, port and
                // function version are identical across all eleven. Only MessageName and Event
                // differ.
                ReceiveEventInfo devReqEventInfoDevReqExtAuthenticateClone = devReqEventInfoDevReqExtAuthenticate.Clone();
                devReqEventInfoDevReqExtAuthenticateClone.MessageName = MSGNAME_REQEXTAUTHENTICATE;
                // The delegate binds this instance's method, so a matching message reaches the
                // events of the DevReqManager that called Start.
                devReqEventInfoDevReqExtAuthenticateClone.Event = new DevReqMessageEventHandler(OnEventAuthenticate);

                // Each registration pairs a message name with its delegate. A name added to
                // MSGNAME constants needs both an entry here and one in messageInfoList, or it is
                // never routed.
                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devReqEventInfoDevReqExtAuthenticateClone));

                // デバイスリクエストイベントの登録(DevReqExtGetControlData)
                ReceiveEventInfo devReqEventInfoDevReqExtGetControlData = devReqEventInfoDevReqExtAuthenticate.Clone();
                devReqEventInfoDevReqExtGetControlData.MessageName = MSGNAME_REQEXTGETCONTROLDATA;
                // Request names use DevReqMessageEventHandler, whose handlers receive
                // DevRequestEventArgs carrying both a Request and a Response.
                devReqEventInfoDevReqExtGetControlData.Event = new DevReqMessageEventHandler(OnEventGetControlData);

                // The cast changes nothing, since the variable is already a ReceiveEventInfo.
                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devReqEventInfoDevReqExtGetControlData));

                // デバイスリクエストイベントの登録(DevReqExtGetData)
                ReceiveEventInfo devReqEventInfoDevReqExtGetData = devReqEventInfoDevReqExtAuthenticate.Clone();
                devReqEventInfoDevReqExtGetData.MessageName = MSGNAME_REQEXTGETDATA;
                devReqEventInfoDevReqExtGetData.Event = new DevReqMessageEventHandler(OnEventGetData);

                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devReqEventInfoDevReqExtGetData));

                // デバイスリクエストイベントの登録(DevReqExtGetScreen)
                ReceiveEventInfo devReqEventInfoDevReqExtGetScreen = devReqEventInfoDevReqExtAuthenticate.Clone();
                devReqEventInfoDevReqExtGetScreen.MessageName = MSGNAME_REQEXTGETSCREEN;
                devReqEventInfoDevReqExtGetScreen.Event = new DevReqMessageEventHandler(OnEventGetScreen);

                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devReqEventInfoDevReqExtGetScreen));

                // デバイスリクエストイベントの登録(DevReqExtConnect)
                ReceiveEventInfo devReqEventInfoDevReqExtConnect = devReqEventInfoDevReqExtAuthenticate.Clone();
                devReqEventInfoDevReqExtConnect.MessageName = MSGNAME_REQEXTCONNECT;
                devReqEventInfoDevReqExtConnect.Event = new DevReqMessageEventHandler(OnEventConnect);

                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devReqEventInfoDevReqExtConnect));

                // デバイスレポートイベントの登録(DevRptExtDisconnect)
                ReceiveEventInfo devRptEventInfoDevRptExtDisconnect = devReqEventInfoDevReqExtAuthenticate.Clone();
                devRptEventInfoDevRptExtDisconnect.MessageName = MSGNAME_RPTEXTDISCONNECT;
                // A report name, so the delegate type is DevRptMessageEventHandler and the handler
                // receives DevReportEventArgs carrying a Report.
                devRptEventInfoDevRptExtDisconnect.Event = new DevRptMessageEventHandler(OnEventDisconnect);

                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devRptEventInfoDevRptExtDisconnect));

                // デバイスリクエストイベントの登録(DevReqExtGetApplicationConfiguration)
                ReceiveEventInfo devReqEventInfoDevReqExtGetApplicationConfiguration = devReqEventInfoDevReqExtAuthenticate.Clone();
                devReqEventInfoDevReqExtGetApplicationConfiguration.MessageName = MSGNAME_REQEXTGETAPPLICATIONCONFIGRATION;
                devReqEventInfoDevReqExtGetApplicationConfiguration.Event = new DevReqMessageEventHandler(OnEventGetApplicationConfiguration);

                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devReqEventInfoDevReqExtGetApplicationConfiguration));

                // デバイスリクエスト登録(DevRptExtJobStatus)
                ReceiveEventInfo devRptEventInfoDevRptExtJobStatus = devReqEventInfoDevReqExtAuthenticate.Clone();
                devRptEventInfoDevRptExtJobStatus.MessageName = MSGNAME_RPTEXTJOBSTATUS;
                // The second report entry, built the same way as the Disconnect entry.
                devRptEventInfoDevRptExtJobStatus.Event = new DevRptMessageEventHandler(OnEventJobStatus);

                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devRptEventInfoDevRptExtJobStatus));

                // デバイスリクエストイベントの登録(DevReqExtDeleteObject)
                ReceiveEventInfo devReqEventInfoDevReqExtDeleteObject = devReqEventInfoDevReqExtAuthenticate.Clone();
                devReqEventInfoDevReqExtDeleteObject.MessageName = MSGNAME_REQEXTDELETEOBJECT;
                devReqEventInfoDevReqExtDeleteObject.Event = new DevReqMessageEventHandler(OnEventDeleteObject);

                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devReqEventInfoDevReqExtDeleteObject));

                // デバイスリクエストイベントの登録(DevReqExtSetPrintLimitation)
                ReceiveEventInfo devReqEventInfoDevReqExtSetPrintLimitation = devReqEventInfoDevReqExtAuthenticate.Clone();
                devReqEventInfoDevReqExtSetPrintLimitation.MessageName = MSGNAME_REQEXTSETPRINTLIMITATION;
                devReqEventInfoDevReqExtSetPrintLimitation.Event = new DevReqMessageEventHandler(OnEventSetPrintLimitation);

                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devReqEventInfoDevReqExtSetPrintLimitation));

                // デバイスリクエストイベントの登録(DevReqExtStartJob)
                ReceiveEventInfo devReqEventInfoDevReqExtStartJob = devReqEventInfoDevReqExtAuthenticate.Clone();
                devReqEventInfoDevReqExtStartJob.MessageName = MSGNAME_REQEXTSTARTJOB;
                // StartJob's handler also passes the request's file stream on to the application's
                // handler.
                devReqEventInfoDevReqExtStartJob.Event = new DevReqMessageEventHandler(OnEventStartJob);

                // After this call all eleven entries are registered, and the catch below covers a
                // failure in any of them.
                m_ReceiveMain.ReceiveEventInfoList.SetEvent((ReceiveEventInfo)(devReqEventInfoDevReqExtStartJob));
            }
            catch
            {
                // Stop removes all eleven events, including ones that were never set. This relies
                // on RemoveEvent tolerating entries that are not registered.
                StopReceiveEventControl(addressInfo);

                // A bare throw keeps the original stack trace.
                throw;
            }
        }

        /// <summary>
        /// 通知イベント制御を終了する
        /// </summary>
        /// <param name="addressInfo">ネットワークアドレス情報</param>
        public void StopReceiveEventControl(AddressInfoNS.AddressInfo addressInfo)
        {
            // The same reflection lookup as in Start, so the trace names StopReceiveEventControl.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // デバイスリクエストイベントの解除(DevReqExtAuthenticate)
            ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
            receiveEventInfo.Address = addressInfo.IPAddress;
            // Values are read from the current m_DeviceCommunicationSetting. If it was replaced
            // after Start, the entries given to RemoveEvent are built from the new values, not the
            // ones Start used.
            receiveEventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            receiveEventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The same four fields as in Start, assigned in a different order but from the same
            // sources.
            receiveEventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            receiveEventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveEventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveEventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;

            // Removal builds fresh delegates for the same instance methods. Delegate equality
            // compares target and method, so these match the ones registered in Start.
            ReceiveEventInfo receiveEventInfoDevReqExtAuthenticate = receiveEventInfo.Clone();
            receiveEventInfoDevReqExtAuthenticate.MessageName = MSGNAME_REQEXTAUTHENTICATE;
            receiveEventInfoDevReqExtAuthenticate.Event = new DevReqMessageEventHandler(OnEventAuthenticate);

            // Removal goes name by name, in the same order as registration.
            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevReqExtAuthenticate));

            // デバイスリクエストイベントの解除(DevReqExtGetControlData)
            ReceiveEventInfo receiveEventInfoDevReqExtGetControlData = receiveEventInfo.Clone();
            receiveEventInfoDevReqExtGetControlData.MessageName = MSGNAME_REQEXTGETCONTROLDATA;
            receiveEventInfoDevReqExtGetControlData.Event = new DevReqMessageEventHandler(OnEventGetControlData);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevReqExtGetControlData));

            // デバイスリクエストイベントの解除(DevReqExtGetData)
            ReceiveEventInfo receiveEventInfoDevReqExtGetData = receiveEventInfo.Clone();
            receiveEventInfoDevReqExtGetData.MessageName = MSGNAME_REQEXTGETDATA;
            receiveEventInfoDevReqExtGetData.Event = new DevReqMessageEventHandler(OnEventGetData);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevReqExtGetData));

            // デバイスリクエストイベントの解除(DevReqExtGetScreen)
            ReceiveEventInfo receiveEventInfoDevReqExtGetScreen = receiveEventInfo.Clone();
            receiveEventInfoDevReqExtGetScreen.MessageName = MSGNAME_REQEXTGETSCREEN;
            receiveEventInfoDevReqExtGetScreen.Event = new DevReqMessageEventHandler(OnEventGetScreen);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevReqExtGetScreen));

            // デバイスリクエストイベントの解除(DevReqExtConnect)
            ReceiveEventInfo receiveEventInfoDevReqExtConnect = receiveEventInfo.Clone();
            receiveEventInfoDevReqExtConnect.MessageName = MSGNAME_REQEXTCONNECT;
            receiveEventInfoDevReqExtConnect.Event = new DevReqMessageEventHandler(OnEventConnect);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevReqExtConnect));

            // デバイスリクエストイベントの解除(DevRptExtDisconnect)
            ReceiveEventInfo receiveEventInfoDevRptExtDisconnect = receiveEventInfo.Clone();
            receiveEventInfoDevRptExtDisconnect.MessageName = MSGNAME_RPTEXTDISCONNECT;
            // Report entries are removed with the same DevRptMessageEventHandler type they were
            // registered with; delegate equality also compares the delegate type.
            receiveEventInfoDevRptExtDisconnect.Event = new DevRptMessageEventHandler(OnEventDisconnect);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevRptExtDisconnect));

            // デバイスリクエストイベントの解除(DevReqExtGetApplicationConfiguration)
            ReceiveEventInfo receiveEventInfoDevReqExtGetApplicationConfiguration = receiveEventInfo.Clone();
            receiveEventInfoDevReqExtGetApplicationConfiguration.MessageName = MSGNAME_REQEXTGETAPPLICATIONCONFIGRATION;
            receiveEventInfoDevReqExtGetApplicationConfiguration.Event = new DevReqMessageEventHandler(OnEventGetApplicationConfiguration);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevReqExtGetApplicationConfiguration));

            // デバイスリクエスト解除(DevRptExtJobStatus)
            ReceiveEventInfo receiveEventInfoDevRptExtJobStatus = receiveEventInfo.Clone();
            receiveEventInfoDevRptExtJobStatus.MessageName = MSGNAME_RPTEXTJOBSTATUS;
            receiveEventInfoDevRptExtJobStatus.Event = new DevRptMessageEventHandler(OnEventJobStatus);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevRptExtJobStatus));

            // デバイスリクエストイベントの解除(DevReqExtDeleteObject)
            ReceiveEventInfo receiveEventInfoDevReqExtDeleteObject = receiveEventInfo.Clone();
            receiveEventInfoDevReqExtDeleteObject.MessageName = MSGNAME_REQEXTDELETEOBJECT;
            receiveEventInfoDevReqExtDeleteObject.Event = new DevReqMessageEventHandler(OnEventDeleteObject);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevReqExtDeleteObject));

            // デバイスリクエストイベントの解除(DevReqExtSetPrintLimitation)
            ReceiveEventInfo receiveEventInfoDevReqExtSetPrintLimitation = receiveEventInfo.Clone();
            receiveEventInfoDevReqExtSetPrintLimitation.MessageName = MSGNAME_REQEXTSETPRINTLIMITATION;
            receiveEventInfoDevReqExtSetPrintLimitation.Event = new DevReqMessageEventHandler(OnEventSetPrintLimitation);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevReqExtSetPrintLimitation));

            // デバイスリクエストイベントの解除(DevReqExtStartJob)
            ReceiveEventInfo receiveEventInfoDevReqExtStartJob = receiveEventInfo.Clone();
            receiveEventInfoDevReqExtStartJob.MessageName = MSGNAME_REQEXTSTARTJOB;
            receiveEventInfoDevReqExtStartJob.Event = new DevReqMessageEventHandler(OnEventStartJob);

            m_ReceiveMain.ReceiveEventInfoList.RemoveEvent((ReceiveEventInfo)(receiveEventInfoDevReqExtStartJob));

            // The callback list must be built the same way as in Start, with the same names, types
            // and settings, so that DeleteDevReqCallBack identifies the same registration.
            ReceiveSetting receiveSetting = new ReceiveSetting();
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // Converting again means an out-of-range Port throws here. By then every event has
            // been removed, but the callback has not yet been deleted.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

            // The same eleven names and types, in the same order, as the list Start gave to
            // SetDevReqCallBack.
            MessageInfo[] messageInfoList = new MessageInfo[11];
            messageInfoList[0] = new MessageInfo();
            messageInfoList[0].MessageName = MSGNAME_REQEXTAUTHENTICATE; // メッセージ名：DevReqExtAuthenticate
            messageInfoList[0].MessageType = MessageInfo.enumMessageType.Request;
            messageInfoList[1] = new MessageInfo();
            messageInfoList[1].MessageName = MSGNAME_REQEXTGETCONTROLDATA; // メッセージ名：DevReqExtGetControlData
            messageInfoList[1].MessageType = MessageInfo.enumMessageType.Request;
            messageInfoList[2] = new MessageInfo();
            messageInfoList[2].MessageName = MSGNAME_REQEXTGETDATA; // メッセージ名：DevReqExtGetData
            messageInfoList[2].MessageType = MessageInfo.enumMessageType.Request;
            messageInfoList[3] = new MessageInfo();
            messageInfoList[3].MessageName = MSGNAME_REQEXTGETSCREEN; // メッセージ名：DevReqExtGetScreen
            messageInfoList[3].MessageType = MessageInfo.enumMessageType.Request;
            messageInfoList[4] = new MessageInfo();
            messageInfoList[4].MessageName = MSGNAME_REQEXTCONNECT; // メッセージ名：DevReqExtConnect
            messageInfoList[4].MessageType = MessageInfo.enumMessageType.Request;
            messageInfoList[5] = new MessageInfo();
            messageInfoList[5].MessageName = MSGNAME_REQEXTGETAPPLICATIONCONFIGRATION; // メッセージ名：DevReqExtGetApplicationConfiguration
            messageInfoList[5].MessageType = MessageInfo.enumMessageType.Request;
            messageInfoList[6] = new MessageInfo();
            messageInfoList[6].MessageName = MSGNAME_RPTEXTDISCONNECT; // メッセージ名：DevRptExtDisconnect
            // The two Report entries sit at the same indexes as in Start, 6 and 7.
            messageInfoList[6].MessageType = MessageInfo.enumMessageType.Report;
            messageInfoList[7] = new MessageInfo();
            messageInfoList[7].MessageName = MSGNAME_RPTEXTJOBSTATUS; // メッセージ名：DevRptExtJobStatus
            messageInfoList[7].MessageType = MessageInfo.enumMessageType.Report;
            messageInfoList[8] = new MessageInfo();
            messageInfoList[8].MessageName = MSGNAME_REQEXTSETPRINTLIMITATION; // メッセージ名：DevReqExtSetPrintLimitation
            messageInfoList[8].MessageType = MessageInfo.enumMessageType.Request; 
            messageInfoList[9] = new MessageInfo();
            messageInfoList[9].MessageName = MSGNAME_REQEXTDELETEOBJECT; // メッセージ名：DevReqExtDeleteObject
            messageInfoList[9].MessageType = MessageInfo.enumMessageType.Request;
            messageInfoList[10] = new MessageInfo();
            messageInfoList[10].MessageName = MSGNAME_REQEXTSTARTJOB; // メッセージ名：DevReqExtStartJob
            messageInfoList[10].MessageType = MessageInfo.enumMessageType.Request;

            // The callback is removed only after all per-message events are gone.
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, receiveSetting, messageInfoList);
        }
        #endregion

        #region イベント呼び出し
        /// <summary>
        /// ユーザ認証要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">ユーザ認証要求イベント情報引数</param>
        public void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            // args is created before the try so the finally can read args.Response whether or not
            // the handler ran.
            DevExtAuthenticateEventArgs args = new DevExtAuthenticateEventArgs();
            try
            {
                // Copied from the transport event before the message is parsed; nothing here
                // checks it.
                args.IPAddress = e.IPAddress;
                // This covers both a malformed message and a missing subscriber. Calling the event
                // with no subscriber throws a NullReferenceException, so an unsubscribed request
                // still gets the error reply below and not an empty one.
                args.Request = new DevReqExtAuthenticateNS.DevReqExtAuthenticate().XmlDeserialize(e.Request.Message);
                // イベントコール
                EventAuthenticate(this, args);   
            }
            catch (Exception ex)
            {
                // A new response replaces anything the handler put in args.Response before it
                // threw, so a partly built reply is never sent.
                args.Response = new DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The error reply reuses the configured FunctionVersion object itself, not a copy.
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                // A new Result each time; nothing from the handler's own Result is kept.
                args.Response.Result = new Common.ResultNS.Result();
                // ResultInfo "2" and ErrorInfo.Code "1" are the fixed values this class returns
                // for any exception during deserialisation or in the handler. Every OnEvent
                // request method uses the same pair.
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new Common.ResultNS.ErrorInfo();
                // The device learns of the exception only through the Description text. The
                // exception itself is swallowed by this catch.
                args.Response.Result.ErrorInfo.Code = "1";
                // The description needs ex.TargetSite and its DeclaringType to be non-null. An
                // exception with no target site makes this line throw, and then no error reply is
                // built.
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // Runs whether or not the handler threw. If the handler left Response null, or the
                // catch itself threw (for example because ex.TargetSite was null), this line
                // throws a NullReferenceException out of the callback. Handlers must always assign
                // args.Response.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// ファイル情報取得要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">ファイル情報取得要求イベント情報引数</param>
        public void OnEventGetControlData(object sender, DevRequestEventArgs e)
        {
            // Same shape as OnEventAuthenticate: parse, raise EventGetControlData, and answer with
            // a ResultInfo "2" reply on any exception. Only the message types differ.
            DevExtGetControlDataEventArgs args = new DevExtGetControlDataEventArgs();
            try
            {
                args.IPAddress = e.IPAddress;
                // e.Request.Message holds the raw XML body as received, and parsing it is the
                // first step that can fail.
                args.Request = new DevReqExtGetControlDataNS.DevReqExtGetControlData().XmlDeserialize(e.Request.Message);
                // イベントコール
                EventGetControlData(this, args);
            }
            catch (Exception ex)
            {
                args.Response = new DevResExtGetControlDataNS.DevResExtGetControlData();
                // m_DeviceCommunicationSetting and its FunctionVersionSetting must be set;
                // otherwise this throws inside the catch and no error reply is built.
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                // In a regular C# string "\\" is a single backslash, so the fields are joined by
                // backslash characters, not line breaks. An exception with Message "x" gives text
                // beginning "Application exception occurred:\Message: x\Source : ".
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // Serialises whatever Response exists at this point: the handler's on success, or
                // the error reply after a catch.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// ファイル取得要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">ファイル取得要求イベント情報引数</param>
        public void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, using EventGetData and the GetData message types.
            DevExtGetDataEventArgs args = new DevExtGetDataEventArgs();
            try
            {
                args.IPAddress = e.IPAddress;
                // If parsing throws, EventGetData is never raised and the error reply is sent
                // instead.
                args.Request = new DevReqExtGetDataNS.DevReqExtGetData().XmlDeserialize(e.Request.Message);
                // イベントコール
                EventGetData(this, args);
            }
            catch (Exception ex)
            {
                // The error response is built from scratch, so any FileStream the handler attached
                // is dropped along with the rest of its response.
                args.Response = new DevResExtGetDataNS.DevResExtGetData();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // Message is written before the stream is copied, so if serialising throws, the
                // stream is not copied either.
                e.Response.Message = args.Response.XmlSerialize();
                // This is the only handler that copies a file stream back into the transport
                // response. It is copied even on the error path, where the new error response
                // carries no stream.
                e.Response.FileStream = args.Response.FileStream;
            }
        }

        /// <summary>
        /// スクリーン情報要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">スクリーン情報取得要求イベント情報引数</param>
        public void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, using EventGetScreen and the GetScreen message types.
            DevExtGetScreenEventArgs args = new DevExtGetScreenEventArgs();
            try
            {
                args.IPAddress = e.IPAddress;
                // A new request object is parsed on every call, so nothing carries over from
                // earlier messages.
                args.Request = new DevReqExtGetScreenNS.DevReqExtGetScreen().XmlDeserialize(e.Request.Message);
                // イベントコール
                EventGetScreen(this, args);
            }
            catch (Exception ex)
            {
                // The error reply uses DevResExtGetScreen, matching the request type parsed above.
                args.Response = new DevResExtGetScreenNS.DevResExtGetScreen();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // The reply is whichever response object was left in args at this point.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// ジョブ操作要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">ジョブ操作要求イベント情報引数</param>
        public void OnEventConnect(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, using EventConnect and the Connect message types.
            DevExtConnectEventArgs args = new DevExtConnectEventArgs();
            try
            {
                args.IPAddress = e.IPAddress;
                args.Request = new DevReqExtConnectNS.DevReqExtConnect().XmlDeserialize(e.Request.Message);
                // イベントコール
                EventConnect(this, args);
            }
            catch (Exception ex)
            {
                // Every request type gets the same ResultInfo and ErrorInfo Code in its error
                // reply, so the codes do not tell a parse failure from a handler failure; only
                // Description differs.
                args.Response = new DevResExtConnectNS.DevResExtConnect();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // The serialised reply replaces e.Response.Message entirely.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// ジョブ終了登録要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">ジョブ終了登録要求イベント情報引数</param>
        public void OnEventDisconnect(object sender, DevReportEventArgs e)
        {
            // Report handlers have no finally block and write nothing back through e.
            DevExtDisconnectEventArgs args = new DevExtDisconnectEventArgs();
            try
            {
                // Copied before parsing, as in the request handlers.
                args.IPAddress = e.IPAddress;
                // Reports have no reply. A failure in parsing or in the application handler,
                // including a missing subscriber, is only logged as fatal, and the device gets
                // nothing back from this layer.
                args.Report = new DevRptExtDisconnectNS.DevRptExtDisconnect().XmlDeserialize(e.Report.Message);
                // イベントコール
                EventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // The fatal log uses the same format as the error description in the request
                // handlers. It is subject to the same null TargetSite risk.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// アプリケーション初期情報取得要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">アプリケーション初期情報取得要求イベント情報引数</param>
        public void OnEventGetApplicationConfiguration(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, using EventGetApplicationConfiguration and its message types.
            DevExtGetApplicationConfigurationEventArgs args = new DevExtGetApplicationConfigurationEventArgs();
            try
            {
                args.IPAddress = e.IPAddress;
                // The request is parsed from e.Request.Message; a failure here skips the handler
                // and goes straight to the error reply.
                args.Request = new DevReqExtGetApplicationConfigurationNS.DevReqExtGetApplicationConfiguration().XmlDeserialize(e.Request.Message);
                // イベントコール
                EventGetApplicationConfiguration(this, args);
            }
            catch (Exception ex)
            {
                // The error reply uses DevResExtGetApplicationConfiguration, matching the parsed
                // request type.
                args.Response = new DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // Serialises the handler's response, or the error reply built in the catch.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// ジョブ状態通知要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">ジョブ状態通知要求イベント情報引数</param>
        public void OnEventJobStatus(object sender, DevReportEventArgs e)
        {
            // The second report handler, the same shape as OnEventDisconnect apart from its types
            // and event.
            DevExtJobStatusEventArgs args = new DevExtJobStatusEventArgs();
            try
            {
                // Copied before parsing, as in every other handler here.
                args.IPAddress = e.IPAddress;
                // As with the disconnect report, any failure here is only logged. It is never
                // returned to the device.
                args.Report = new DevRptExtJobStatusNS.DevRptExtJobStatus().XmlDeserialize(e.Report.Message);
                // イベントコール
                EventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                // The fatal entry goes to m_MFPLogInfo as it was set through the MFPLogInfo
                // property.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// オブジェクト削除イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">オブジェクト削除イベント情報引数</param>
        public void OnEventDeleteObject(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, using EventDeleteObject and the DeleteObject message types.
            DevExtDeleteObjectEventArgs args = new DevExtDeleteObjectEventArgs();
            try
            {
                args.IPAddress = e.IPAddress;
                // If parsing throws, EventDeleteObject is never raised.
                args.Request = new DevReqExtDeleteObjectNS.DevReqExtDeleteObject().XmlDeserialize(e.Request.Message);
                // イベントコール
                EventDeleteObject(this, args);
            }
            catch (Exception ex)
            {
                // The error reply uses DevResExtDeleteObject, with the configured FunctionVersion
                // attached.
                args.Response = new DevResExtDeleteObjectNS.DevResExtDeleteObject();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // The reply is serialised whether the handler succeeded or the catch ran.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// ジョブ情報設置要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">ジョブ情報設置要求イベント情報引数</param>
        public void OnEventSetPrintLimitation(object sender, DevRequestEventArgs e)
        {
            // Same request pattern, using EventSetPrintLimitation and the SetPrintLimitation
            // message types.
            DevExtSetPrintLimitationEventArgs args = new DevExtSetPrintLimitationEventArgs();
            try
            {
                args.IPAddress = e.IPAddress;
                // A parse failure here skips the handler and leads to the error reply.
                args.Request = new DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation().XmlDeserialize(e.Request.Message);
                // イベントコール
                EventSetPrintLimitation(this, args);
            }
            catch (Exception ex)
            {
                // The error reply uses DevResExtSetPrintLimitation, with the configured
                // FunctionVersion attached.
                args.Response = new DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // Serialises the handler's response, or the error reply built in the catch.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }
        /// <summary>
        /// ファイル取得通知要求イベントの呼出処理
        /// </summary>
        /// <param name="sender">イベント処理コントロールのインスタンス</param>
        /// <param name="e">ファイル取得通知要求イベント情報引数</param>
        public void OnEventStartJob(object sender, DevRequestEventArgs e)
        {
            // Same request pattern as the others, plus a file stream handed to the application.
            DevExtStartJobEventArgs args = new DevExtStartJobEventArgs();
            try
            {
                args.IPAddress = e.IPAddress;
                // If parsing throws, args.Request is never assigned and the handler never sees the
                // stream.
                args.Request = new DevReqExtStartJobNS.DevReqExtStartJob().XmlDeserialize(e.Request.Message);
                // The request body's file stream is passed by reference, not re-read. The
                // application's handler sees the same stream object the receiver holds.
                args.Request.FileStream = e.Request.FileStream;
                // イベントコール
                EventStartJob(this, args);
            }
            catch (Exception ex)
            {
                // The error response is new. Unlike OnEventGetData, this handler never copies a
                // stream into e.Response.
                args.Response = new DevResExtStartJobNS.DevResExtStartJob();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                // The request stream is already attached to args when this runs. The error
                // response still returns no stream.
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // Only the serialised message goes back; any FileStream on the response is not
                // passed to e.Response.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }
        #endregion

        #region 設定
        /// <summary>
        /// 共通ライブラリ設定
        /// </summary>
        public CommonLibrarySettingNS.CommonLibrarySetting CommonLibrarySetting
        {
            // The property is write-only. No getter exists, so the setting cannot be read back
            // from here.
            set
            {
                // A null setting, or one with no LogInfo, is ignored. The shared receive manager
                // keeps whatever logger it already had.
                if (null == value)
                {
                    // A null setting changes nothing.
                    return;
                }
                if (null == value.LogInfo)
                {
                    // LogInfo is the only part of the setting that this class reads.
                    return;
                }
                // A MaxSize of 0 selects the Logger constructor with no size limit argument. Any
                // other value is passed on as the size limit.
                if (0 == value.LogInfo.MaxSize)
                {
                    // Each call builds a new Logger, and it replaces the previous one even when
                    // the settings are the same.
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    // MaxSize is passed through as given; no range check is made here.
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }
        /// <summary>
        /// 機器通信設定
        /// </summary>
        public DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting {set {m_DeviceCommunicationSetting = value;}}
        /// <summary>
        /// ログ情報
        /// </summary>
        public MFPLogInfo MFPLogInfo { set { m_MFPLogInfo = value; } }
        #endregion //設定
    }
}
