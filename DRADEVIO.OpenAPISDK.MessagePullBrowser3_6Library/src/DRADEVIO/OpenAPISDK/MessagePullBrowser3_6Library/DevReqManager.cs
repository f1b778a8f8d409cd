/*
 * Connects a shared message receiver to application event handlers. The constructor pairs eleven
 * message names with a request or report type and an OnEvent method of this class.
 * StartReceiveEventControl registers that table with the receiver for one device address, and
 * StopReceiveEventControl removes it. When the receiver invokes a registered handler, that OnEvent
 * method deserializes the XML, adds the sender's address and raises the matching application
 * event. Requests get back the subscriber's response, or an error response built here if anything
 * throws; reports return nothing and their failures are only logged. DeviceCommunicationSetting
 * must be set before Start, Stop or any request failure.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    /// <summary>
    /// 受信機能を持ったクラスを管理します。
    /// MainReceiveManagerとのインターフェースを担当しています。
    /// </summary>
    internal class DevReqManager
    {
        #region メンバ変数

        /// <summary>
        /// デバイス通信設定
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting m_DeviceCommunicationSetting;

        /// <summary>
        /// Taken from MainReceiveManagerSingleton in the constructor, so this instance works
        /// against whatever GetInstance returns. The logger set through CommonLibrarySetting is
        /// installed on that object.
        /// </summary>
        MainReceiveManager m_ReceiveMain = null;
        /// <summary>
        /// Passed to SDKTrace.Fatal when a report handler fails. It stays null until the MFPLogInfo
        /// setter runs, and it is passed as it is either way.
        /// </summary>
        MFPLogInfo m_MFPLogInfo = null;

        /// <summary>
        /// 現在受信しているメッセージ一覧
        /// </summary>
        private DevReqEventDataList m_EventDataList = null;

        /// <summary>
        /// Backing delegates for the public events at the end of the class; each stays null until
        /// its event gets a subscriber. The OnEvent methods invoke them directly. A message that
        /// arrives with no subscriber therefore throws NullReferenceException inside that method's
        /// try block and takes the failure path: an error response for requests, a Fatal log entry
        /// for reports.
        /// </summary>
        private AuthenticateEventHandler m_EventAuthenticate;
        private GetDataEventHandler m_EventGetData;
        private GetScreenEventHandler m_EventGetScreen;
        private ConnectEventHandler m_EventConnect;
        /// <summary>
        /// Disconnect, JobStatus and NotifyCloseScreen are raised from report messages, whose
        /// subscribers have no response to fill in.
        /// </summary>
        private DisconnectEventHandler m_EventDisconnect;
        private JobStatusEventHandler m_EventJobStatus;
        private SetPrintLimitationEventHandler m_EventSetPrintLimitation;
        /// <summary>
        /// Subscribers of StartJob receive the file stream copied from the raw request as well as
        /// the parsed XML.
        /// </summary>
        private StartJobEventHandler m_EventStartJob;
        private CloseScreenEventHandler m_EventCloseScreen;
        private ConfirmStartJobEventHandler m_EventConfirmStartJob;
        private NotifyCloseScreenEventHandler m_EventNotifyCloseScreen;

        #endregion

        #region メッセージ名

        /// <summary>
        /// 認証メッセージ
        /// </summary>
        public const string MSGNAME_REQEXTAUTHENTICATE = "DevReqExtAuthenticate";

        /// <summary>
        /// 接続開始メッセージ
        /// </summary>
        public const string MSGNAME_REQEXTCONNECT = "DevReqExtConnect";

        /// <summary>
        /// アプリケーション情報メッセージ
        /// </summary>
        public const string MSGNAME_REQEXTGETAPPLICATIONCONFIGRATION = "DevReqExtGetApplicationConfiguration";

        /// <summary>
        /// 固定情報リスト
        /// </summary>
        public const string MSGNAME_REQEXTGETCONTROLDATA = "DevReqExtGetControlData";

        /// <summary>
        /// 画面データメッセージ
        /// </summary>
        public const string MSGNAME_REQEXTGETDATA = "DevReqExtGetData";

        /// <summary>
        /// 画面情報リスト
        /// </summary>
        public const string MSGNAME_REQEXTGETSCREEN = "DevReqExtGetScreen";

        /// <summary>
        /// 切断開始メッセージ
        /// </summary>
        public const string MSGNAME_RPTEXTDISCONNECT = "DevRptExtDisconnect";

        /// <summary>
        /// ジョブ状況メッセージ
        /// </summary>
        public const string MSGNAME_RPTEXTJOBSTATUS = "DevRptExtJobStatus";


        /// <summary>
        /// オブジェクト削除メッセージ
        /// </summary>
        public const string MSGNAME_REQEXTDELETEOBJECT = "DevReqExtDeleteObject";

        /// <summary>
        /// プリント制限設定メッセージ
        /// </summary>
        public const string MSGNAME_REQEXTSETPRINTLIMITATION = "DevReqExtSetPrintLimitation";

        /// <summary>
        /// ジョブ開始要求メッセージ
        /// </summary>
        public const string MSGNAME_REQEXTSTARTJOB = "DevReqExtStartJob";

        /// <summary>
        /// 画面クローズ要求メッセージ
        /// </summary>
        public const string MSGNAME_REQ_EXT_CLOSE_SCREEN = "DevReqExtCloseScreen";

        /// <summary>
        /// ジョブ開始確認要求メッセージ
        /// </summary>
        public const string MSGNAME_REQ_EXT_CONFIRM_START_JOB = "DevReqExtConfirmStartJob";

        /// <summary>
        /// 画面クローズ通知メッセージ
        /// </summary>
        public const string MSGNAME_RPT_EXT_NOTIFY_CLOSE_SCREEN = "DevRptExtNotifyCloseScreen";
        #endregion

        #region コンストラクタ

        /// <summary>
        /// Builds the dispatch table once and never changes it afterwards, so Start and Stop walk
        /// the same eleven entries in the same order. Each entry binds a message name to a message
        /// type and to a delegate of this instance, which is what the receiver will call.
        /// </summary>
        public DevReqManager()
        {
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
            m_EventDataList = new DevReqEventDataList();

            // Request entries wrap their method in DevReqMessageEventHandler, whose
            // DevRequestEventArgs carry both the request and a response slot.
            m_EventDataList.Add(MSGNAME_REQEXTAUTHENTICATE, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(OnEventAuthenticate));
            m_EventDataList.Add(MSGNAME_REQEXTCONNECT, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(OnEventConnect));
            m_EventDataList.Add(MSGNAME_REQEXTGETDATA, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(OnEventGetData));
            m_EventDataList.Add(MSGNAME_REQEXTGETSCREEN, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(OnEventGetScreen));
            // Report entries use DevRptMessageEventHandler instead; the OnEvent methods for these
            // three messages write no response.
            m_EventDataList.Add(MSGNAME_RPTEXTDISCONNECT, MessageInfo.enumMessageType.Report, new DevRptMessageEventHandler(OnEventDisconnect));
            m_EventDataList.Add(MSGNAME_RPTEXTJOBSTATUS, MessageInfo.enumMessageType.Report, new DevRptMessageEventHandler(OnEventJobStatus));
            m_EventDataList.Add(MSGNAME_REQEXTSETPRINTLIMITATION, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(OnEventSetPrintLimitation));
            m_EventDataList.Add(MSGNAME_REQEXTSTARTJOB, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(OnEventStartJob));
            m_EventDataList.Add(MSGNAME_REQ_EXT_CLOSE_SCREEN, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(OnEventCloseScreen));
            m_EventDataList.Add(MSGNAME_REQ_EXT_CONFIRM_START_JOB, MessageInfo.enumMessageType.Request, new DevReqMessageEventHandler(OnEventConfirmStartJob));
            m_EventDataList.Add(MSGNAME_RPT_EXT_NOTIFY_CLOSE_SCREEN, MessageInfo.enumMessageType.Report, new DevRptMessageEventHandler(OnEventNotifyCloseScreen));
        }

        #endregion

        /// <summary>
        /// Runs one serialize-then-deserialize round trip for most of the message and response
        /// types handled here, and discards every result. The XML conversion code for each of those
        /// types has then executed once before a real message needs it. Nothing in this class reads
        /// what it produces.
        /// </summary>
        public void CreateCache()
        {
            //認証受信用
            IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate dummyDevReqExtAuthenticate = new IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate();
            // Nested parts are filled in before the round trip, so the round trip covers the
            // nested type as well as the outer one.
            dummyDevReqExtAuthenticate.DeviceInformation = new IF.DevReqExtAuthenticateNS.DeviceInformation();
            // XmlSerialize output is fed straight back into XmlDeserialize on the same object, and
            // the returned value is ignored.
            dummyDevReqExtAuthenticate.XmlDeserialize(dummyDevReqExtAuthenticate.XmlSerialize());

            IF.DevResExtAuthenticateNS.DevResExtAuthenticate dummyDevResExtAuthenticate = new IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
            dummyDevResExtAuthenticate.Result = new IF.Common.ResultNS.Result();
            dummyDevResExtAuthenticate.XmlDeserialize(dummyDevResExtAuthenticate.XmlSerialize());

            //画面情報受信用
            IF.DevReqExtGetScreenNS.DevReqExtGetScreen dummyDevReqExtGetScreen = new IF.DevReqExtGetScreenNS.DevReqExtGetScreen();
            // Some request types get a Langcode of "1" instead of a nested object. The value is
            // used only by this discarded round trip.
            dummyDevReqExtGetScreen.Langcode = "1";
            dummyDevReqExtGetScreen.XmlDeserialize(dummyDevReqExtGetScreen.XmlSerialize());

            IF.DevResExtGetScreenNS.DevResExtGetScreen dummyDevResExtGetScreen = new IF.DevResExtGetScreenNS.DevResExtGetScreen();
            dummyDevResExtGetScreen.Result = new IF.Common.ResultNS.Result();
            dummyDevResExtGetScreen.XmlDeserialize(dummyDevResExtGetScreen.XmlSerialize());

            //画面データ受信用
            IF.DevReqExtGetDataNS.DevReqExtGetData dummyDevReqExtGetData = new IF.DevReqExtGetDataNS.DevReqExtGetData();
            dummyDevReqExtGetData.Langcode = "1";
            dummyDevReqExtGetData.XmlDeserialize(dummyDevReqExtGetData.XmlSerialize());

            IF.DevResExtGetDataNS.DevResExtGetData dummyDevResExtGetData = new IF.DevResExtGetDataNS.DevResExtGetData();
            dummyDevResExtGetData.Result = new IF.Common.ResultNS.Result();
            dummyDevResExtGetData.XmlDeserialize(dummyDevResExtGetData.XmlSerialize());
            
            //接続処理
            IF.DevReqExtConnectNS.DevReqExtConnect dummyDevReqExtConnect = new IF.DevReqExtConnectNS.DevReqExtConnect();
            dummyDevReqExtConnect.Langcode = "1";
            dummyDevReqExtConnect.XmlDeserialize(dummyDevReqExtConnect.XmlSerialize());

            IF.DevResExtConnectNS.DevResExtConnect dummyDevResExtConnect = new IF.DevResExtConnectNS.DevResExtConnect();
            dummyDevResExtConnect.Result = new IF.Common.ResultNS.Result();
            dummyDevResExtConnect.XmlDeserialize(dummyDevResExtConnect.XmlSerialize());

            //切断情報
            IF.DevRptExtDisconnectNS.DevRptExtDisconnect dummyDevReqExtDisconnect = new IF.DevRptExtDisconnectNS.DevRptExtDisconnect();
            dummyDevReqExtDisconnect.DeviceInformation = new IF.DevRptExtDisconnectNS.DeviceInformation();
            // Report types get only a single round trip, since no response type is paired with
            // them in this class.
            dummyDevReqExtDisconnect.XmlDeserialize(dummyDevReqExtDisconnect.XmlSerialize());

            //ジョブ状況情報
            IF.DevRptExtJobStatusNS.DevRptExtJobStatus dummyDevReqExtJobStatus = new IF.DevRptExtJobStatusNS.DevRptExtJobStatus();
            dummyDevReqExtJobStatus.DeviceInformation = new IF.DevRptExtJobStatusNS.DeviceInformation();
            dummyDevReqExtJobStatus.XmlDeserialize(dummyDevReqExtJobStatus.XmlSerialize());

            //プリント制限設定
            IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation dummyDevReqExtSetPrintLimitation = new IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation();
            dummyDevReqExtSetPrintLimitation.DeviceInformation = new IF.DevReqExtSetPrintLimitationNS.DeviceInformation();
            dummyDevReqExtSetPrintLimitation.XmlDeserialize(dummyDevReqExtSetPrintLimitation.XmlSerialize());

            IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation dummyDevResExtSetPrintLimitation = new IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
            dummyDevResExtSetPrintLimitation.Result = new IF.Common.ResultNS.Result();
            dummyDevResExtSetPrintLimitation.XmlDeserialize(dummyDevResExtSetPrintLimitation.XmlSerialize());

            //ジョブ開始要求
            IF.DevReqExtStartJobNS.DevReqExtStartJob dummyDevReqExtStartJob = new IF.DevReqExtStartJobNS.DevReqExtStartJob();
            dummyDevReqExtStartJob.DeviceInformation = new IF.DevReqExtStartJobNS.DeviceInformation();
            dummyDevReqExtStartJob.XmlDeserialize(dummyDevReqExtStartJob.XmlSerialize());

            IF.DevResExtStartJobNS.DevResExtStartJob dummyDevResExtStartJob = new IF.DevResExtStartJobNS.DevResExtStartJob();
            dummyDevResExtStartJob.Result = new IF.Common.ResultNS.Result();
            dummyDevResExtStartJob.XmlDeserialize(dummyDevResExtStartJob.XmlSerialize());

            //画面クローズ通知
            IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen dummyDevReqExtNotifyCloseScreen = new IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen();
            dummyDevReqExtNotifyCloseScreen.DeviceInformation = new IF.DevRptExtNotifyCloseScreenNS.DeviceInformation();
            dummyDevReqExtNotifyCloseScreen.XmlDeserialize(dummyDevReqExtNotifyCloseScreen.XmlSerialize());

        }

        #region パブリックメソッド
        /// <summary>
        /// イベント受信制御を開始します
        /// </summary>
        /// <param name="addressInfo">通知先アドレスのリスト</param>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // Registers the callback with the receiver before adding any event entry. The receive
            // settings are built first, as the call's argument. A missing
            // DeviceCommunicationSetting or a port that Convert.ToUInt16 rejects therefore throws
            // before SetDevReqCallBack is called and before the try block.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress,
                                            GetReceiveSetting(),
                                            m_EventDataList.ToArray());

            // Event entries are added one by one. If the fifth of eleven fails, the first four are
            // already registered, which is why the catch rolls back through Stop.
            try
            {
                foreach (DevReqEventData eventdata in m_EventDataList)
                {
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventdata));
                }
            }
            catch
            {
                // Stop tries to remove all eleven entries, including those never added, and then
                // deletes the callback registered above.
                StopReceiveEventControl(addressInfo);
                // Rethrows the original exception after the rollback, so the caller still sees why
                // Start failed. If Stop itself throws, that exception replaces the original.
                throw;
            }
        }

        /// <summary>
        /// イベント受信制御を停止します
        /// </summary>
        /// <param name="addressInfo">通知先アドレス</param>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            // Removes the event entries first and the callback last, the reverse of Start. Each
            // entry is rebuilt from the current address and settings, so replacing
            // DeviceCommunicationSetting between Start and Stop produces values that differ from
            // the ones registered.
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
            }

            // The receive settings are rebuilt from the current DeviceCommunicationSetting, the
            // same way Start built them.
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress,
                                              GetReceiveSetting(),
                                              m_EventDataList.ToArray());
        }

        /// <summary>
        /// 認証通知イベントの発生イベントです。
        /// </summary>
        public void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            // The args object is created outside the try so the catch and finally blocks can still
            // reach it. Every request handler here follows the same flow: deserialize, raise the
            // application event, then serialize args.Response into e.Response.Message, whether the
            // subscriber set it or the catch built an error response.
            DevExtAuthenticateEventArgs args = new DevExtAuthenticateEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                // Deserialization errors are caught below as well. Malformed XML from the device
                // is therefore answered with the same error response as a subscriber failure.
                args.Request = new IF.DevReqExtAuthenticateNS.DevReqExtAuthenticate().XmlDeserialize(e.Request.Message);

                // The subscriber must set args.Response; the finally block serializes whatever it
                // holds when the subscriber returns.
                m_EventAuthenticate(this, args);
            }
            catch (Exception Ex)
            {
                // Any response the subscriber may already have set is replaced. A subscriber that
                // throws after filling args.Response still produces this error response.
                args.Response = new IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // Requires DeviceCommunicationSetting to have been set, since the failure path
                // takes FunctionVersion from it.
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new IF.Common.ResultNS.Result();
                // ResultInfo "2" with ErrorInfo Code "1" are the fixed values every request
                // handler here uses for a caught exception.
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                // Packs the exception message, source, declaring type and method name into one
                // string. The doubled backslashes are literal backslash characters, so an
                // exception with Message "bad" yields text beginning "Application exception
                // occurred:\Message: bad\Source : ".
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            Ex.Message,
                                                                            Ex.Source,
                                                                            Ex.TargetSite.DeclaringType.FullName,
                                                                            Ex.TargetSite.Name);
            }
            finally
            {
                // Runs on both paths, so after a normal return e.Response.Message holds serialized
                // XML.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 画面データ通知イベントの発生イベントです。
        /// </summary>
        public void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            // Same request flow as authentication, using the GetData request and response types.
            DevExtGetDataEventArgs args = new DevExtGetDataEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                args.Request = new IF.DevReqExtGetDataNS.DevReqExtGetData().XmlDeserialize(e.Request.Message);

                // With no subscriber attached, m_EventGetData is null and this call throws, so the
                // device receives the error response built below.
                m_EventGetData(this, args);
            }
            catch (Exception Ex)
            {
                args.Response = new IF.DevResExtGetDataNS.DevResExtGetData();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new IF.Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            Ex.Message,
                                                                            Ex.Source,
                                                                            Ex.TargetSite.DeclaringType.FullName,
                                                                            Ex.TargetSite.Name);
            }
            finally
            {
                // The serialized response replaces whatever e.Response.Message held before.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 画面情報通知イベントの発生イベントです。
        /// </summary>
        public void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
            // Same pattern again; only the XML types and the raised event differ.
            DevExtGetScreenEventArgs args = new DevExtGetScreenEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                args.Request = new IF.DevReqExtGetScreenNS.DevReqExtGetScreen().XmlDeserialize(e.Request.Message);

                // The subscriber receives args with IPAddress set, so one subscriber can serve
                // several addresses registered through separate Start calls.
                m_EventGetScreen(this, args);
            }
            catch (Exception Ex)
            {
                // A subscriber that returns normally is responsible for the whole response,
                // including FunctionVersion. Only this failure path fills it from the settings.
                args.Response = new IF.DevResExtGetScreenNS.DevResExtGetScreen();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new IF.Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            Ex.Message,
                                                                            Ex.Source,
                                                                            Ex.TargetSite.DeclaringType.FullName,
                                                                            Ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 接続通知イベントの発生イベントです。
        /// </summary>
        public void OnEventConnect(object sender, DevRequestEventArgs e)
        {
            // Same request flow, for the connect message.
            DevExtConnectEventArgs args = new DevExtConnectEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                // XmlDeserialize is called on a fresh instance, and its return value is what
                // becomes args.Request.
                args.Request = new IF.DevReqExtConnectNS.DevReqExtConnect().XmlDeserialize(e.Request.Message);

                m_EventConnect(this, args);
            }
            catch (Exception Ex)
            {
                args.Response = new IF.DevResExtConnectNS.DevResExtConnect();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new IF.Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            Ex.Message,
                                                                            Ex.Source,
                                                                            Ex.TargetSite.DeclaringType.FullName,
                                                                            Ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = args.Response.XmlSerialize();
            }
        }
        /// <summary>
        /// 切断通知イベントの発生イベントです。
        /// </summary>
        public void OnEventDisconnect(object sender, DevReportEventArgs e)
        {
            // Report flow: there is no response slot, so failures can only be logged, and this
            // method sends nothing back.
            DevExtDisconnectEventArgs args = new DevExtDisconnectEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                // Reads the raw XML from e.Report.Message rather than from a request.
                args.Report = new IF.DevRptExtDisconnectNS.DevRptExtDisconnect().XmlDeserialize(e.Report.Message);

                m_EventDisconnect(this, args);
            }
            catch (Exception Ex)
            {
                // The exception is logged at Fatal level with m_MFPLogInfo and then swallowed. The
                // receiver never sees a failure of a report subscriber or of the parsing.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                             Ex.Message,
                                             Ex.Source,
                                             Ex.TargetSite.DeclaringType.FullName,
                                             Ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// ジョブ状況通知イベントの発生イベントです。
        /// </summary>
        public void OnEventJobStatus(object sender, DevReportEventArgs e)
        {
            // Same report flow as disconnect, for job status reports.
            DevExtJobStatusEventArgs args = new DevExtJobStatusEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                args.Report = new IF.DevRptExtJobStatusNS.DevRptExtJobStatus().XmlDeserialize(e.Report.Message);

                // A missing subscriber here ends in a Fatal log entry, because the null delegate
                // throws inside the try.
                m_EventJobStatus(this, args);
            }
            catch (Exception Ex)
            {
                // Uses the same description format as the request handlers, written to the trace
                // instead of into a response.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                             Ex.Message,
                                             Ex.Source,
                                             Ex.TargetSite.DeclaringType.FullName,
                                             Ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// プリント制限設定通知イベントの発生イベントです。
        /// </summary>
        public void OnEventSetPrintLimitation(object sender, DevRequestEventArgs e)
        {
            // Request flow again; the subscriber's response to the print limitation request is
            // what the device receives.
            DevExtSetPrintLimitationEventArgs args = new DevExtSetPrintLimitationEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                args.Request = new IF.DevReqExtSetPrintLimitationNS.DevReqExtSetPrintLimitation().XmlDeserialize(e.Request.Message);

                // Runs synchronously: the finally block serializes only after this call returns,
                // so the subscriber must complete its response before returning.
                m_EventSetPrintLimitation(this, args);
            }
            catch (Exception Ex)
            {
                args.Response = new IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new IF.Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            Ex.Message,
                                                                            Ex.Source,
                                                                            Ex.TargetSite.DeclaringType.FullName,
                                                                            Ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// ジョブ開始要求通知イベントの発生イベントです。
        /// </summary>
        public void OnEventStartJob(object sender, DevRequestEventArgs e)
        {
            // The only request handler that passes more than the parsed XML to its subscriber.
            DevExtStartJobEventArgs args = new DevExtStartJobEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                args.Request = new IF.DevReqExtStartJobNS.DevReqExtStartJob().XmlDeserialize(e.Request.Message);
                // The file stream from the raw request is attached to the parsed request, so
                // subscribers reach the job data through args.Request.FileStream. This class never
                // reads, closes or disposes it.
                args.Request.FileStream = e.Request.FileStream;

                m_EventStartJob(this, args);
            }
            catch (Exception Ex)
            {
                args.Response = new IF.DevResExtStartJobNS.DevResExtStartJob();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new IF.Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            Ex.Message,
                                                                            Ex.Source,
                                                                            Ex.TargetSite.DeclaringType.FullName,
                                                                            Ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 画面クローズ要求通知イベントの発生イベントです。
        /// </summary>
        public void OnEventCloseScreen(object sender, DevRequestEventArgs e)
        {
            // Same request flow, for a close-screen request.
            DevExtCloseScreenEventArgs args = new DevExtCloseScreenEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                args.Request = new IF.DevReqExtCloseScreenNS.DevReqExtCloseScreen().XmlDeserialize(e.Request.Message);

                m_EventCloseScreen(this, args);
            }
            catch (Exception Ex)
            {
                args.Response = new IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new IF.Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            Ex.Message,
                                                                            Ex.Source,
                                                                            Ex.TargetSite.DeclaringType.FullName,
                                                                            Ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// ジョブ開始確認要求通知イベントの発生イベントです。
        /// </summary>
        public void OnEventConfirmStartJob(object sender, DevRequestEventArgs e)
        {
            // Same request flow, for a confirm-start-job request; unlike StartJob, no stream is
            // copied.
            DevExtConfirmStartJobEventArgs args = new DevExtConfirmStartJobEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                args.Request = new IF.DevReqExtConfirmStartJobNS.DevReqExtConfirmStartJob().XmlDeserialize(e.Request.Message);

                m_EventConfirmStartJob(this, args);
            }
            catch (Exception Ex)
            {
                args.Response = new IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new IF.Common.ResultNS.Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new IF.Common.ResultNS.ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            Ex.Message,
                                                                            Ex.Source,
                                                                            Ex.TargetSite.DeclaringType.FullName,
                                                                            Ex.TargetSite.Name);
            }
            finally
            {
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// 画面クローズ通知通知イベントの発生イベントです。
        /// </summary>
        public void OnEventNotifyCloseScreen(object sender, DevReportEventArgs e)
        {
            // Report flow like disconnect and job status: parse, raise, and log on failure.
            DevExtNotifyCloseScreenEventArgs args = new DevExtNotifyCloseScreenEventArgs();

            try
            {
                args.IPAddress = e.IPAddress;
                args.Report = new IF.DevRptExtNotifyCloseScreenNS.DevRptExtNotifyCloseScreen().XmlDeserialize(e.Report.Message);

                m_EventNotifyCloseScreen(this, args);
            }
            catch (Exception Ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                             Ex.Message,
                                             Ex.Source,
                                             Ex.TargetSite.DeclaringType.FullName,
                                             Ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }


        /// <summary>
        /// CommonLibrarySettingを格納した場合に呼ばれます
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // A null setting, or one without LogInfo, leaves the receiver's current logger
                // unchanged.
                if (value == null) return;
                if (value.LogInfo == null) return;
                // MaxSize 0 selects the constructor without a size. Any other value, for example
                // 1048576, is cast to long and passed as the third argument.
                if (value.LogInfo.MaxSize == 0)
                {
                    // Replaces the logger held by the receiver object rather than one held by this
                    // class.
                    this.m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    this.m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, (long)value.LogInfo.MaxSize);
                }
            }
        }

        /// <summary>
        /// DeviceCommunicationSettingを格納した場合に呼ばれます
        /// </summary>
        public IF.DeviceCommunicationSettingNS.DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                // Read by GetReceiveSetting, GetReceiveEventInfo and every request handler's
                // failure path, so set it before Start. Replacing it later changes what Stop
                // rebuilds.
                m_DeviceCommunicationSetting = value;
            }
        }

        /// <summary>
        /// MFPLogInfoを格納した場合に呼ばれます
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set
            {
                // Only the report handlers use this value, as the second argument to
                // SDKTrace.Fatal.
                m_MFPLogInfo = value;
            }
        }

        #endregion

        #region プライベートメソッド

        /// <summary>
        /// 受信設定情報を小さくして返却する為のメソッドです。
        /// </summary>
        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            // Copies five receive settings into the receive library's own ReceiveSetting type,
            // which is what SetDevReqCallBack and DeleteDevReqCallBack take. A new object is built
            // on each call.
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // Convert.ToUInt16 throws OverflowException for a value outside 0 to 65535, such as
            // 70000. Such a port makes Start fail before anything is registered.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;

            return receiveSetting;
        }

        /// <summary>
        /// 各アドレスが通信を行う為に必要となるイベント情報を
        /// まとめて返却する為のメソッドです。
        /// </summary>
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
        {
            // Builds one registration record per message. It holds the device address, the
            // listening port, the application's function version, and the message name with its
            // handler delegate.
            ReceiveEventInfo eventInfo = new ReceiveEventInfo();
            eventInfo.Address = ipAddress;
            eventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;

            // The version is copied field by field into a new object of the receive library's
            // FunctionVersion type, which is separate from the one in the settings.
            eventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            eventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            eventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            eventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

            eventInfo.MessageName = eventData.MessageName;
            // Reuses the delegate created in the constructor, so Start and Stop hand the receiver
            // the same delegate object for a given message.
            eventInfo.Event = eventData.EventHandlerObject;

            return eventInfo;
        }

        #endregion
        #region アプリケーションイベント

        /// <summary>
        /// 認証メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate
        {
            // MethodImplOptions.Synchronized makes add and remove lock on this instance, so
            // concurrent subscriptions do not lose a delegate while the += combine runs.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventAuthenticate += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventAuthenticate -= value; }
        }

        /// <summary>
        /// 画面データメッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event GetDataEventHandler EventGetData
        {
            // Subscribers to this event are called from OnEventGetData and must set args.Response
            // to a DevResExtGetData.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventGetData += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventGetData -= value; }
        }

        /// <summary>
        /// 画面情報メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event GetScreenEventHandler EventGetScreen
        {
            // Raised by OnEventGetScreen. Without a subscriber, every GetScreen request gets the
            // error response.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventGetScreen += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventGetScreen -= value; }
        }

        /// <summary>
        /// 接続通知メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event ConnectEventHandler EventConnect
        {
            // Raised by OnEventConnect, with the same response duty as the other request events.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventConnect += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventConnect -= value; }
        }

        /// <summary>
        /// 切断通知メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event DisconnectEventHandler EventDisconnect
        {
            // Raised by OnEventDisconnect. Report events expect no response, and an exception from
            // a subscriber is logged, not propagated.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventDisconnect += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventDisconnect -= value; }
        }

        /// <summary>
        /// ジョブ状況通知メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event JobStatusEventHandler EventJobStatus
        {
            // Raised by OnEventJobStatus for each job status report received for a registered
            // address.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventJobStatus += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventJobStatus -= value; }
        }

        /// <summary>
        /// プリント制限設定メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event SetPrintLimitationEventHandler EventSetPrintLimitation
        {
            // Raised by OnEventSetPrintLimitation; the subscriber's args.Response is serialized
            // back to the device.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventSetPrintLimitation += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventSetPrintLimitation -= value; }
        }

        /// <summary>
        /// ジョブ開始要求メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event StartJobEventHandler EventStartJob
        {
            // Raised by OnEventStartJob, whose args also carry the job's file stream on
            // args.Request.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventStartJob += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventStartJob -= value; }
        }

        /// <summary>
        /// 画面クローズ要求メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event CloseScreenEventHandler EventCloseScreen
        {
            // Raised by OnEventCloseScreen for close-screen requests, under the same response
            // duty.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventCloseScreen += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventCloseScreen -= value; }
        }

        /// <summary>
        /// ジョブ開始確認要求メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event ConfirmStartJobEventHandler EventConfirmStartJob
        {
            // Raised by OnEventConfirmStartJob. With several subscribers, the delegate calls them
            // in order, and the last one to set args.Response decides the reply.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventConfirmStartJob += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventConfirmStartJob -= value; }
        }

        /// <summary>
        /// 画面クローズ通知メッセージ受信イベントで使用するハンドラメソッドを設定、削除します。
        /// </summary>
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen
        {
            // Raised by OnEventNotifyCloseScreen, the third report event, with the same log-only
            // failure handling.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add { this.m_EventNotifyCloseScreen += value; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove { this.m_EventNotifyCloseScreen -= value; }
        }

        #endregion
    }
}
