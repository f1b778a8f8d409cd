/*
 * Connects a version 4.0 device message pull library to the SDK's application events.
 * StartReceiveEventControl starts m_Main receiving and then subscribes fourteen private handlers
 * to its events; StopReceiveEventControl stops it and removes them. Each handler copies the IP
 * address and function version from the device args into a new SDK args object, converts the
 * device request or report, and raises the matching base-class event. Handlers that answer the
 * device turn the application's Response back into e.Response, replace an exception or a missing
 * response with a generic error result, and set the configured function version in a finally
 * block. Disconnect, JobStatus and NotifyCloseScreen are reports: they set no response and only
 * log exceptions.
 */
using System;

using Common = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using ITemp_Logging = DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace;

using System.Reflection;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Receive
{
    //====================================================================
    //  Function Name       : Receive Class
    //  Function Overview   :
    //  Create time         : 2013/11/7
    //  Update time         :
    //====================================================================
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Device-side control manager passed to the constructor. Its events feed every handler
        /// below, and its DeviceCommunicationSetting supplies both the function version written
        /// into each response and the value of the FunctionVersion property.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull4_0Library.MainControlManager m_Main;

        #region --- コンストラクタ・デストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Receive(DRADEVIO.OpenAPISDK.MessagePull4_0Library.MainControlManager main)
        {
            // Every other member dereferences this reference, and nothing in the class reassigns
            // it. Start and Stop therefore always add and remove handlers on the same manager
            // object.
            m_Main = main;
        }
        #endregion

        #region --- Public Method : デバイスからの通知イベント関連
        //====================================================================
        //  Function Name       : StartReceiveEventControl Method
        //  Function Overview   : 開始要求受信開始
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 各種要求受信開始メソッド
        /// </summary>
        /// <param name="isCreateCache">true:キャッシュ作成 false：キャッシュ作成しない</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // 関数入口ログ出力
            ITemp_Logging.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            
            // 通知受信は開始済みなため、通知再開を行う。
            m_Main.StartReceiveEventControl(isCreateCache);

            // イベント生成					
            m_Main.EventAuthenticate += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Subscriptions are made only after m_Main.StartReceiveEventControl has returned. Any
            // event m_Main raises before this block finishes reaches no handler of this class.
            m_Main.EventGetControlData += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.GetControlDataEventHandler(OnEventGetControlData);
            // Start and Stop must be called in pairs. Each += adds another delegate, so a second
            // Start without a Stop in between would run every handler twice for each device
            // message.
            m_Main.EventGetData += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.GetDataEventHandler(OnEventGetData);
            // GetScreen, like Authenticate, GetControlData, GetData, GetApplicationConfiguration,
            // DeleteObject and SetPrintLimitation, goes through a Convert class in both
            // directions.
            m_Main.EventGetScreen += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.GetScreenEventHandler(OnEventGetScreen);
            // Connect, StartJob, NotifyCustomData and NotifyScreenData build the device response
            // field by field, without a ToResMessage call.
            m_Main.EventConnect += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.ConnectEventHandler(OnEventConnect);
            // Disconnect is a report from the device; its handler reads e.Report and never sets a
            // response.
            m_Main.EventDisconnect += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            // JobStatus is also report-only, and its handler converts with ToRptSdkIF rather than
            // ToReqSdkIF.
            m_Main.EventJobStatus += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            // NotifyCloseScreen is the third report-only event. NotifyScreenData on the next line
            // has a similar name but carries a request and gets a response.
            m_Main.EventNotifyCloseScreen += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData += new DRADEVIO.OpenAPISDK.MessagePull4_0Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        //====================================================================
        //  Function Name       : StartReceiveEventControl Method
        //  Function Overview   : 要求受信開始
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 各種要求受信開始メソッド<para />
        /// キャッシュ作成しない
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Passes isCreateCache as false, so this overload never asks m_Main to create a cache.
            StartReceiveEventControl(false);
        }

        //====================================================================
        //  Function Name       : StopReceiveEventControl Method
        //  Function Overview   : 要求受信停止
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 各種要求受信停止メソッド
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // 関数入口ログ出力
            ITemp_Logging.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 通知受信停止
            m_Main.StopReceiveEventControl();

            // イベント削除
            m_Main.EventAuthenticate -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Removal with a newly created delegate works because delegate equality compares the
            // target instance and the method. This finds the delegate that Start added, and
            // removing one that was never added does nothing.
            m_Main.EventGetControlData -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.GetControlDataEventHandler(OnEventGetControlData);
            // m_Main is stopped before any handler is removed. Until each -= runs, an event m_Main
            // still raises is handled as usual.
            m_Main.EventGetData -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new DRADEVIO.OpenAPISDK.MessagePull4_0Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }
        #endregion

        #region --- Private Method : デバイスからの通知イベント関連
        //====================================================================
        //  Function Name       : OnEventAuthenticate Method
        //  Function Overview   : 認証要求受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 認証要求受信処理
        /// </summary> 
        private void OnEventAuthenticate(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtAuthenticateEventArgs e)
        {
            // 関数入口ログ出力
            ITemp_Logging.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 認証要求受信イベント
            AuthenticateEventArgs eventArgs_Authenticate = new AuthenticateEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // The application receives its own SDK FunctionVersion object filled from the device
            // request; the device's version object is not handed over.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            // These four reads happen before the try. A null e.Request or FunctionVersion throws
            // out of the handler to m_Main, and the error response built in the catch is not sent.
            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            // ApplicationType, Major, Minor and Special are the only version fields moved between
            // the two version types, here and in the FunctionVersion property.
            functionVersion.Special = e.Request.FunctionVersion.Special;

            // This is the version the device reported. The version sent back to the device is set
            // separately, in the finally block, from the configured setting.
            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Covers request conversion, the application call, response conversion and the result
            // check. An exception from any of them produces an error response and is not passed to
            // m_Main.
            try
            {
                // ToReqSdkIF maps the device request into the SDK request type that the
                // application reads from eventArgs_Authenticate.Request.
                eventArgs_Authenticate.Request =
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // デバイスから受け取った認証要求をアプリケーションに詰め替えて通知する
                base.OnEventAuthenticate(this, eventArgs_Authenticate);

                // アプリケーションから受け取った認証要求応答をデバイスに詰め替える
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventAuthenticateParameter.ToResMessage(eventArgs_Authenticate.Response);

                // An application NACK passes through CheckNackResultByApplication before it goes
                // out. For example, ResultInfo "2" with ErrorInfo.Code "7" reaches the device with
                // Code "1" and the application's Description unchanged.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // Any partly built response is discarded in favour of the generic application
                // error. The finally block then adds the configured version, so even a failed call
                // returns a complete response.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventGetControlData Method
        //  Function Overview   : 制御データ取得要求受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 制御データ取得要求受信処理
        /// </summary> 
        private void OnEventGetControlData(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtGetControlDataEventArgs e)
        {
            // 制御データ取得要求受信イベントの引数
            GetControlDataEventArgs eventArgs_Authenticate = new GetControlDataEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // Unlike OnEventAuthenticate, this handler and the ones after it write no entry trace
            // log; only exceptions are logged.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            // The application reads the device's reported version here, as in every other handler.
            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // The conversions below are static calls on EventGetControlDataParameter. The instance
            // created first is not passed to them.
            try
            {
                // 応答情報作成
                DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetControlDataParameter responce =
                    new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetControlDataParameter();

                // Runs inside the try, so an exception while converting the device's request
                // produces the generic GetControlData error.
                eventArgs_Authenticate.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // デバイスから受け取った制御データ取得要求をアプリケーションに詰め替えて通知する
                base.OnEventGetControlData(this, eventArgs_Authenticate);

                // アプリケーションから受け取った制御データ取得要求応答をデバイスに詰め替える
                e.Response =
                    DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetControlDataParameter.ToResMessage(eventArgs_Authenticate.Response);

                // Same NACK handling as Authenticate: ResultInfo "2" keeps its description but has
                // its code set to "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // The event label at the end of the detail text is the only part that differs
                // between the handlers' generic errors.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventGetData Method
        //  Function Overview   : データ取得要求受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// データ取得要求受信処理
        /// </summary> 
        private void OnEventGetData(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtGetDataEventArgs e)
        {
            // データ取得要求受信イベントの引数
            GetDataEventArgs eventArgs_Authenticate = new GetDataEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // The reported version is copied into a new SDK object, as in the other request
            // handlers.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Guards conversion, the application call and the stream handoff that is specific to
            // GetData.
            try
            {
                // デバイスから受け取ったデータ取得要求をアプリケーションに詰め替えて通知する
                eventArgs_Authenticate.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // The lines after this call read eventArgs_Authenticate.Response immediately, so
                // the application has to fill it before the call returns.
                base.OnEventGetData(this, eventArgs_Authenticate);

                // アプリケーションから受け取ったデータ取得要求応答をデバイスに詰め替える
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetDataParameter.ToResMessage(eventArgs_Authenticate.Response);
                // FileStream is assigned directly from the application's response after
                // ToResMessage, on top of whatever that call set. If the application left Response
                // null, this read throws and the catch sends the generic GetData error.
                e.Response.FileStream = eventArgs_Authenticate.Response.FileStream;
                // The check runs after the stream is attached, so a NACK result goes out together
                // with any stream the application supplied.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtGetDataNS.DevResExtGetData();
                // The replacement response carries only the error result and no FileStream.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventGetScreen Method
        //  Function Overview   : 画面データ取得要求受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 画面データ取得要求受信処理
        /// </summary> 
        private void OnEventGetScreen(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtGetScreenEventArgs e)
        {
            // 画面データ取得要求受信イベントの引数
            GetScreenEventArgs eventArgs_Authenticate = new GetScreenEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // Same version copy as the other request handlers; the request must be non-null
            // because this runs outside the try.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            try
            {
                // The converted request replaces the args' Request before the application sees the
                // event.
                eventArgs_Authenticate.Request =
                   DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                // デバイスから受け取った画面データ取得要求をアプリケーションに詰め替えて通知する
                base.OnEventGetScreen(this, eventArgs_Authenticate);

                // アプリケーションから受け取った画面データ取得要求応答をデバイスに詰め替える
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetScreenParameter.ToResMessage(eventArgs_Authenticate.Response);

                // A result whose ResultInfo is not "2" reaches the device exactly as ToResMessage
                // produced it.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // Uses the GetScreen label, so the detail text shows which handler failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventConnect Method
        //  Function Overview   : 開始要求受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 開始要求受信処理
        /// </summary> 
        private void OnEventConnect(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtConnectEventArgs e)
        {
            // 開始要求受信の引数
            ConnectEventArgs eventArgs_Authenticate = new ConnectEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // Connect reads its version from e.Request, like the other request handlers.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Connect builds its SDK request and the device response by hand; no Convert class is
            // used in either direction.
            try
            {
                // 要求情報作成
                eventArgs_Authenticate.Request = new IF.ReqConnectNS.ReqConnect();

                // Optional blocks are copied only when present. When the device sent no
                // ApplicationRegistration or DeviceInformation, that property on the new
                // ReqConnect is never assigned.
                if (e.Request.ApplicationRegistration != null)
                {
                    // Name, No and Node are copied from the registration; the Disconnect handler
                    // copies Node alone.
                    eventArgs_Authenticate.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs_Authenticate.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs_Authenticate.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs_Authenticate.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                // The device information block gets the same presence check as the registration
                // block.
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs_Authenticate.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    // DeviceID is the only device field carried over to the application.
                    eventArgs_Authenticate.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode has no presence check and is copied as the device sent it, even when
                // empty.
                eventArgs_Authenticate.Request.Langcode = e.Request.Langcode;

                // デバイスから受け取った開始要求をアプリケーションに詰め替えて通知する
                base.OnEventConnect(this, eventArgs_Authenticate);

                // When the application leaves Response null, the generic error response is sent.
                if (eventArgs_Authenticate.Response != null)
                {
                    // 応答情報作成
                    e.Response = new MessagePull4_0Library.IF.DevResExtConnectNS.DevResExtConnect();

                    //***** ResultInfo *****
                    if (eventArgs_Authenticate.Response.Result != null)
                    {
                        // A new device Result is created here, so the check below changes this
                        // copy and not the application's object.
                        e.Response.Result = new MessagePull4_0Library.IF.Common.ResultNS.Result();
                        // ResultInfo is copied unchanged; CheckNackResultByApplication compares
                        // this value with "2".
                        e.Response.Result.ResultInfo = eventArgs_Authenticate.Response.Result.ResultInfo;

                        //***** ResultInfo/ErrorInfo タグ *****
                        if (eventArgs_Authenticate.Response.Result.ErrorInfo != null)
                        {
                            // ErrorInfo is built only when the application supplied one; Code and
                            // Description are the only fields moved.
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs_Authenticate.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs_Authenticate.Response.Result.ErrorInfo.Description;
                        }
                    }

                    //****** Session ******
                    if (eventArgs_Authenticate.Response.Session != null)
                    {
                        // When present, the application's session ID is what the device receives.
                        // Without a Session in the application response, e.Response.Session is
                        // never assigned.
                        e.Response.Session = new MessagePull4_0Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs_Authenticate.Response.Session.ID;
                    }

                    // Runs even when no Result was copied above, in which case e.Response.Result
                    // is null when passed in and is returned as null.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // Reached when the application returned without setting Response. No exception
                    // occurred, so nothing is logged, but the device still gets the generic
                    // Connect error.
                    e.Response = new MessagePull4_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                // The catch uses the same Connect label as the null-response branch, so the device
                // cannot tell the two cases apart.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventDisconnect Method
        //  Function Overview   : 接続解除通知受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 接続解除通知受信処理
        /// </summary> 
        private void OnEventDisconnect(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtDisconnectEventArgs e)
        {
            // 接続解除通知受信イベントの引数
            DisconnectEventArgs eventArgs_Authenticate = new DisconnectEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // Disconnect reads from e.Report instead of e.Request, because the device expects no
            // reply.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Report.FunctionVersion.Major;
            functionVersion.Minor = e.Report.FunctionVersion.Minor;
            functionVersion.Special = e.Report.FunctionVersion.Special;

            // After this, only the report copy and the application call follow; there is no
            // finally, because no response is built.
            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // An exception is logged with its message, source, declaring type and method name, and
            // then swallowed. It never reaches m_Main.
            try
            {
                // The SDK report is built by hand, in the same way as the Connect request.
                eventArgs_Authenticate.Report = new IF.RptDisconnectNS.RptDisconnect();

                // Only Node is taken from the registration, unlike Connect, which also copies Name
                // and No.
                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs_Authenticate.Report.ApplicationRegistration =
                        new IF.RptDisconnectNS.ApplicationRegistration();

                    eventArgs_Authenticate.Report.ApplicationRegistration.Node =
                        e.Report.ApplicationRegistration.Node;
                }

                // DeviceID is copied only when the device sent a DeviceInformation block.
                if (e.Report.DeviceInformation != null)
                {
                    eventArgs_Authenticate.Report.DeviceInformation =
                        new IF.RptDisconnectNS.DeviceInformation();

                    eventArgs_Authenticate.Report.DeviceInformation.DeviceID =
                        e.Report.DeviceInformation.DeviceID;
                }

                // When present, the session ID is passed on. It is the same field the Connect
                // handler returns to the device.
                if (e.Report.Session != null)
                {
                    eventArgs_Authenticate.Report.Session = new IF.Common.SessionNS.Session();
                    eventArgs_Authenticate.Report.Session.ID = e.Report.Session.ID;
                }

                // デバイスから受け取った接続解除通知をアプリケーションに詰め替えて通知する
                base.OnEventDisconnect(this, eventArgs_Authenticate);
            }
            catch (Exception ex)
            {
                // 例外処理ログ出力
                ITemp_Logging.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                           ex.Message,
                                                           ex.Source,
                                                           ex.TargetSite.DeclaringType.FullName,
                                                           ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        //====================================================================
        //  Function Name       : OnEventGetApplicationConfiguration Method
        //  Function Overview   : アプリケーション設定情報取得要求受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// アプリケーション設定情報取得要求受信処理
        /// </summary> 
        private void OnEventGetApplicationConfiguration(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtGetApplicationConfigurationEventArgs e)
        {
            // アプリケーション設定情報取得要求受信イベントの引数
            GetApplicationConfigurationEventArgs eventArgs_Authenticate = new GetApplicationConfigurationEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // Version copy for GetApplicationConfiguration; it runs outside the try like the
            // others.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Covers conversion both ways and the result check.
            try
            {
                // 要求情報作成
                eventArgs_Authenticate.Request =
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                // デバイスから受け取ったアプリケーション設定情報取得要求をアプリケーションに詰め替えて通知する
                base.OnEventGetApplicationConfiguration(this, eventArgs_Authenticate);

                // 応答情報作成
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventGetApplicationConfigurationParameter.ToResMessage(eventArgs_Authenticate.Response);

                // A NACK from the application is given ErrorInfo.Code "1" before it goes to the
                // device.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                // Uses the GetApplicationConfiguration label in the detail text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventJobStatus Method
        //  Function Overview   : ジョブステータス更新通知受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// ジョブステータス更新通知受信処理
        /// </summary> 
        private void OnEventJobStatus(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtJobStatusEventArgs e)
        {
            // ジョブステータス更新通知受信イベントの引数
            JobStatusEventArgs eventArgs_Authenticate = new JobStatusEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // JobStatus is a report and takes its version from e.Report.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Report.FunctionVersion.Major;
            functionVersion.Minor = e.Report.FunctionVersion.Minor;
            functionVersion.Special = e.Report.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Converts with ToRptSdkIF and returns nothing to the device. Exceptions are logged in
            // the same detailed format as Disconnect and then swallowed.
            try
            {
                // 通知情報作成
                eventArgs_Authenticate.Report =
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // デバイスから受け取ったジョブステータス更新通知をアプリケーションに詰め替えて通知する
                base.OnEventJobStatus(this, eventArgs_Authenticate);
            }
            catch (Exception ex)
            {
                // 例外処理ログ出力
                ITemp_Logging.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                           ex.Message,
                                                           ex.Source,
                                                           ex.TargetSite.DeclaringType.FullName,
                                                           ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        //====================================================================
        //  Function Name       : OnEventDeleteObject Method
        //  Function Overview   : オブジェクト削除要求受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// オブジェクト削除要求受信処理
        /// </summary> 
        private void OnEventDeleteObject(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtDeleteObjectEventArgs e)
        {
            // オブジェクト削除要求受信イベントの引数
            DeleteObjectEventArgs eventArgs_Authenticate = new DeleteObjectEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // DeleteObject follows the same request and response path as
            // GetApplicationConfiguration.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Conversion both ways and the result check run inside this try.
            try
            {
                // 要求情報作成
                eventArgs_Authenticate.Request =
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventDeleteObjectParameter.ToReqSdkIF(e.Request);

                // デバイスから受け取ったオブジェクト削除要求をアプリケーションに詰め替えて通知する
                base.OnEventDeleteObject(this, eventArgs_Authenticate);

                // 応答情報作成
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventDeleteObjectParameter.ToResMessage(eventArgs_Authenticate.Response);

                // Same NACK code replacement as the other converted responses.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                // Uses the DeleteObject label in the detail text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventSetPrintLimitation Method
        //  Function Overview   : 印刷制限設定要求受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 印刷制限設定要求受信処理
        /// </summary> 
        private void OnEventSetPrintLimitation(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtSetPrintLimitationEventArgs e)
        {
            // 印刷制限設定要求受信イベントの引数
            SetPrintLimitationEventArgs eventArgs_Authenticate = new SetPrintLimitationEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // SetPrintLimitation copies the request version in the same way as DeleteObject.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Conversion both ways and the result check run inside this try.
            try
            {
                // 要求情報作成
                eventArgs_Authenticate.Request =
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                // デバイスから受け取った印刷制限設定要求をアプリケーションに詰め替えて通知する
                base.OnEventSetPrintLimitation(this, eventArgs_Authenticate);

                // 応答情報作成
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventSetPrintLimitationParameter.ToResMessage(eventArgs_Authenticate.Response);

                // Only ResultInfo "2" results are changed here; other results go out as converted.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                // Uses the SetPrintLimitation label in the detail text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventStartJob Method
        //  Function Overview   : ジョブ開始要求受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// ジョブ開始要求受信処理
        /// </summary> 
        private void OnEventStartJob(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtStartJobEventArgs e)
        {
            // ジョブ開始要求受信イベントの引数
            StartJobEventArgs eventArgs_Authenticate = new StartJobEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // StartJob has a request with a stream and a hand-built response.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            try
            {
                // 要求情報作成
                eventArgs_Authenticate.Request =
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // The request's FileStream is assigned from the device request after ToReqSdkIF,
                // on top of whatever that call set, so the application can read the job data from
                // Request.FileStream.
                eventArgs_Authenticate.Request.FileStream = e.Request.FileStream;

                // デバイスから受け取ったジョブ開始要求をアプリケーションに詰め替えて通知する
                base.OnEventStartJob(this, eventArgs_Authenticate);

                // 応答情報作成
                if (eventArgs_Authenticate.Response != null)
                {
                    // When the application set a response, only Message and Result are carried
                    // into the new device response.
                    e.Response = new MessagePull4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();

                    // Message is copied only when present, and only its Value is taken.
                    if (eventArgs_Authenticate.Response.Message != null)
                    {
                        e.Response.Message = new MessagePull4_0Library.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = eventArgs_Authenticate.Response.Message.Value;
                    }

                    // Without a Result, e.Response.Result is never assigned before the check and
                    // passes through it unchanged.
                    if (eventArgs_Authenticate.Response.Result != null)
                    {
                        // A new Result object is created, so the check changes the copy and not
                        // the application's object.
                        e.Response.Result = new MessagePull4_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs_Authenticate.Response.Result.ResultInfo;

                        // ErrorInfo is copied only when supplied; a NACK without one is given a
                        // new ErrorInfo by the check.
                        if (eventArgs_Authenticate.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs_Authenticate.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs_Authenticate.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // For example, Result {ResultInfo "2", ErrorInfo Code "5"} leaves here with
                    // Code "1", while ResultInfo "0" passes unchanged.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response gets the generic StartJob error, and nothing is
                    // logged.
                    e.Response = new MessagePull4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                // The exception path sends the same StartJob text as the null-response branch and
                // also logs the exception message.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventNotifyCustomData Method
        //  Function Overview   : 配布データ通知受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 配布データ通知受信処理
        /// </summary> 
        private void OnEventNotifyCustomData(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtNotifyCustomDataEventArgs e)
        {
            // 配布データ通知受信イベントの引数
            NotifyCustomDataEventArgs eventArgs_Authenticate = new NotifyCustomDataEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // NotifyCustomData, despite its name, carries a request and sends the device a
            // response.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Covers conversion, the application call and the hand-built response.
            try
            {
                // 要求情報作成
                eventArgs_Authenticate.Request =
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                // デバイスから受け取った配布データ通知をアプリケーションに詰め替えて通知する
                base.OnEventNotifyCustomData(this, eventArgs_Authenticate);

                // 応答情報作成
                if (eventArgs_Authenticate.Response != null)
                {
                    // The application's response is copied, just the result fields.
                    e.Response = new MessagePull4_0Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();

                    // If the application response has no Result, e.Response.Result is never
                    // assigned and the check below receives whatever the new response holds.
                    if (eventArgs_Authenticate.Response.Result != null)
                    {
                        // As in Connect and StartJob, a new device Result is created so the
                        // application's object is left untouched.
                        e.Response.Result = new MessagePull4_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs_Authenticate.Response.Result.ResultInfo;

                        // ErrorInfo is copied only when the application supplied one.
                        if (eventArgs_Authenticate.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs_Authenticate.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs_Authenticate.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // A NACK from the application leaves with Code "1" and its own Description.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response gets the generic NotifyCustomData error, and
                    // nothing is logged.
                    e.Response = new MessagePull4_0Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                }
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                // The catch also logs the exception message at Fatal level.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //====================================================================
        //  Function Name       : OnEventNotifyCloseScreen Method
        //  Function Overview   : スクリーン終了通知受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// スクリーン終了通知受信処理
        /// </summary> 
        private void OnEventNotifyCloseScreen(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // スクリーン終了通知受信イベントの引数
            NotifyCloseScreenEventArgs eventArgs_Authenticate = new NotifyCloseScreenEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // NotifyCloseScreen is report-only and takes its version from e.Report.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Report.FunctionVersion.Major;
            functionVersion.Minor = e.Report.FunctionVersion.Minor;
            functionVersion.Special = e.Report.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Converts with ToRptSdkIF; exceptions are logged in detail and swallowed, and no
            // response is set.
            try
            {
                // 通知情報作成
                eventArgs_Authenticate.Report =
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // デバイスから受け取ったスクリーン終了通知をアプリケーションに詰め替えて通知する
                base.OnEventNotifyCloseScreen(this, eventArgs_Authenticate);
            }
            catch (Exception ex)
            {
                // 例外処理ログ出力
                ITemp_Logging.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                           ex.Message,
                                                           ex.Source,
                                                           ex.TargetSite.DeclaringType.FullName,
                                                           ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        //====================================================================
        //  Function Name       : OnEventNotifyScreenData Method
        //  Function Overview   : 画面データ通知受信処理
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 画面データ通知受信処理
        /// </summary> 
        private void OnEventNotifyScreenData(object sender, DRADEVIO.OpenAPISDK.MessagePull4_0Library.DevExtNotifyScreenDataEventArgs e)
        {
            // 画面データ通知受信イベントの引数
            NotifyScreenDataEventArgs eventArgs_Authenticate = new NotifyScreenDataEventArgs();

            //****** 共通情報の設定 ******
            eventArgs_Authenticate.IPAddress = e.IPAddress;

            // NotifyScreenData reads its version from e.Request, unlike the report-only
            // NotifyCloseScreen.
            DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

            functionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            functionVersion.Major = e.Request.FunctionVersion.Major;
            functionVersion.Minor = e.Request.FunctionVersion.Minor;
            functionVersion.Special = e.Request.FunctionVersion.Special;

            eventArgs_Authenticate.FunctionVersion = functionVersion;

            // Covers conversion, the application call and the hand-built response.
            try
            {
                // 要求情報作成
                eventArgs_Authenticate.Request =
                        DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_0.Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                // デバイスから受け取った画面データ通知をアプリケーションに詰め替えて通知する
                base.OnEventNotifyScreenData(this, eventArgs_Authenticate);

                // As with Connect and StartJob, a null application response gets the generic error
                // response.
                if (eventArgs_Authenticate.Response != null)
                {
                    // 応答情報作成
                    e.Response = new MessagePull4_0Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

                    // Only the Result is carried over; this response type gets no Session or
                    // Message.
                    if(eventArgs_Authenticate.Response.Result != null)
                    {
                        // A new Result object is created, so the application's result object is
                        // never modified by the check.
                        e.Response.Result = new MessagePull4_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs_Authenticate.Response.Result.ResultInfo;

                        if (eventArgs_Authenticate.Response.Result.ErrorInfo != null)
                        {
                            // ErrorInfo with Code and Description is copied only when the
                            // application supplied one.
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs_Authenticate.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs_Authenticate.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // ResultInfo "2" has its code set to "1" here, as in the other handlers.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response is answered with the NotifyScreenData generic
                    // error and is not logged.
                    e.Response = new MessagePull4_0Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                }
            }
            catch (Exception ex)
            {
                //応答情報作成
                e.Response = new MessagePull4_0Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                // Same text as the null-response branch, plus a Fatal log of the exception
                // message.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");

                // 例外処理ログ出力
                ITemp_Logging.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                //バージョン情報の設定
                e.Response.FunctionVersion =
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion


        #region --- Internal Method
        //====================================================================
        //  Function Name       : GetNackResultByApplicationError Method
        //  Function Overview   : アプリケーションでエラー発生時の応答情報用の要求結果を戻す処理
        //  Create time         : 2013/11/7
        //  Update time         : 
        //====================================================================
        /// <summary>
        /// アプリケーションでエラー発生時の応答情報用の要求結果戻り値作成
        /// </summary>
        /// <param name="description">エラーの詳細</param>
        /// <returns>要求結果</returns>
        private DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Each call builds a new Result, so handlers can assign it without sharing state.
            DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.Result result 
                = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.Result();

            // ResultInfo "2" is the value CheckNackResultByApplication acts on, so passing this
            // result through that check would leave it unchanged.
            result.ResultInfo = "2";
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.ErrorInfo();
            // The code is fixed; only the Description varies between callers.
            result.ErrorInfo.Code = "1";
            // The fixed text, which contains literal backslash characters written doubled in the
            // source, comes before the caller's description after the "[Detail]" marker. For
            // example, GetData's call ends the text with that handler's event label.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            // The caller stores this as e.Response.Result, and the finally block then adds the
            // version.
            return result;
        }

        //====================================================================
        //  Function Name       : CheckNackResultByApplication Method
        //  Function Overview   : アプリケーションから戻された、要求結果のエラー情報のチェック
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// アプリケーションから受け取った要求結果のエラー情報のチェック処理
        /// </summary>
        /// <param name="result">アプリケーションから戻された要求結果</param>
        /// <returns>要求結果</returns>
        protected DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.Result CheckNackResultByApplication(
                                                    DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.Result result)
        {
            // Only a result whose ResultInfo is "2" is changed; any other value is returned as it
            // came. The application's ErrorInfo.Code is always replaced with "1", the same code
            // GetNackResultByApplicationError uses, while its Description is kept. A null result
            // is returned as null, and a "2" result with no ErrorInfo is given a new one.
            if (result != null && result.ResultInfo == "2")
            {
                // A NACK without ErrorInfo still needs an object to carry the forced code.
                if (result.ErrorInfo == null)
                {
                    // The new ErrorInfo gets only Code "1" on the next line; no Description is set
                    // on it here.
                    result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.Common.ResultNS.ErrorInfo();
                }
                // Nackの場合はErrorInfo.Codeをアプリケーションエラーにする
                result.ErrorInfo.Code = "1";
            }

            // The incoming object is changed in place and returned. For example, ResultInfo "2"
            // with ErrorInfo {Code "9", Description "Busy"} returns Code "1" with Description
            // "Busy", while ResultInfo "0" returns untouched.
            return result;
        }
        #endregion

        #region FunctionVersion
        //====================================================================
        //  Function Name       : FunctionVersion Method
        //  Function Overview   : 対応バージョン取得
        //  Create time         : 2013/11/7
        //  Update time         :
        //====================================================================
        /// <summary>
        /// 対応バージョン取得
        /// </summary> 
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // The setting is read on each get, so a change to DeviceCommunicationSetting shows up
            // in the next value returned.
            get
            {
                // A new SDK object is returned each time, so a caller that changes its fields does
                // not change the configured version.
                IF.Common.FunctionVersionNS.FunctionVersion functionVersion
                    = new IF.Common.FunctionVersionNS.FunctionVersion();

                // These are the same four fields the handlers copy from device requests. The
                // handlers put the device's own version object on responses, while this getter
                // hands out an SDK copy.
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // Returns the copy filled from the configured version in effect at this read.
                return functionVersion;
            }
        }
        #endregion
    }
}
