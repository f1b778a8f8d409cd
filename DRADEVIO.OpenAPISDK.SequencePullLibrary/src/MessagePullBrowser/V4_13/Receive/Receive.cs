/*
 * Passes the requests and reports that the version 4.13 message library raises from the device on
 * to the SequencePull base-class handlers, and turns their answers back into library replies.
 * StartReceiveEventControl starts the shared MainControlManager and then attaches one private
 * handler per device event. StopReceiveEventControl stops the manager and detaches the same
 * handlers. Each request handler copies the caller IP and function version, converts the request,
 * calls the matching base method, converts the response back, replaces it with a Nack result on an
 * exception, and finally stamps the configured function version on the reply. Disconnect,
 * JobStatus and NotifyCloseScreen are reports: they send nothing back and only log failures.
 */
using System;
using SDKMessagePullBrowser4_13 = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library;
using SDKSequencePull = DRADEVIO.OpenAPISDK.SequencePullLibrary;
using SDKIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using SDKCom = DRADEVIO.OpenAPISDK.CommonLibrary;
using SDKResult = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library;
using SDKResultIF = DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_13.Receive
{
    /// <summary>
    /// 受信クラス
    /// </summary>
    class Receive : SDKSequencePull.DevReqManager
    {
        /// <summary>
        /// Manager passed in by the constructor and never replaced. Start and Stop attach and
        /// detach this object's handlers on its events, and every reply takes its function version
        /// from its DeviceCommunicationSetting.
        /// </summary>
        private SDKMessagePullBrowser4_13.MainControlManager m_Main;

        /// <summary>
        /// Receiveクラスのインスタンスを初期化します
        /// </summary>
        public Receive(SDKMessagePullBrowser4_13.MainControlManager main)
        {
            // The manager is stored as given, so a null argument only fails later, with a
            // NullReferenceException on the first Start, Stop or FunctionVersion access.
            m_Main = main;
        }

        /// <summary>
        /// 受信待ち受けを開始します。キャッシュ有りの場合、他にMainControlManagerを使用しているアプリが終了した後、前に使用していた設定情報が使用されます(WebProxy情報は除く)。
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Trace text is built from the runtime type and the current method, e.g. "Call
            // Receive.StartReceiveEventControl Method". The manager is started before the handlers
            // are attached. C# events are multicast, so a second Start without a Stop adds every
            // handler again, and each device event then runs its handler twice.
            SDKCom.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            //受信設定を行う
            m_Main.StartReceiveEventControl(isCreateCache);

            //イベント受信時のデリゲートを設定する

            // コンセント認証
            m_Main.EventAuthenticate += new SDKMessagePullBrowser4_13.AuthenticateEventHandler(OnEventAuthenticate);

            // ジョブ結果報告
            m_Main.EventGetData += new SDKMessagePullBrowser4_13.GetDataEventHandler(OnEventGetData);

            // ユーザ操作画面呼び出し
            m_Main.EventGetScreen += new SDKMessagePullBrowser4_13.GetScreenEventHandler(OnEventGetScreen);

            // コネクト
            m_Main.EventConnect += new SDKMessagePullBrowser4_13.ConnectEventHandler(this.OnEventConnect);

            // ディスコネクト
            m_Main.EventDisconnect += new SDKMessagePullBrowser4_13.DisconnectEventHandler(this.OnEventDisconnect);

            //ジョブ制御
            m_Main.EventJobStatus += new SDKMessagePullBrowser4_13.JobStatusEventHandler(this.OnEventJobStatus);

            // ジョブ投入前アカウント情報
            m_Main.EventSetPrintLimitation += new SDKMessagePullBrowser4_13.SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);

            // ジョブ投入要求
            m_Main.EventStartJob += new SDKMessagePullBrowser4_13.StartJobEventHandler(this.OnEventStartJob);

            // 終了通知
            m_Main.EventNotifyCloseScreen += new SDKMessagePullBrowser4_13.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);

            // 終了要求
            m_Main.EventCloseScreen += new SDKMessagePullBrowser4_13.CloseScreenEventHandler(this.OnEventCloseScreen);

            //印刷許可
            m_Main.EventConfirmStartJob += new SDKMessagePullBrowser4_13.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
        }
        /// <summary>
        /// 受信待ち受けを開始します
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload starts listening without the cache by passing false.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信待ち受けを終了する
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Same trace pattern as in StartReceiveEventControl, so start and stop calls can be
            // paired in the log.
            SDKCom.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is stopped before the handlers are removed. Each -= builds a new
            // delegate, yet it still removes the earlier one, because C# delegate equality
            // compares target and method. Removing a handler that was never added does nothing, so
            // Stop after no Start leaves the events unchanged.
            m_Main.StopReceiveEventControl();//HTTPサーバ停止

            //イベント受信時のデリゲートを削除する
            // コンセント認証
            m_Main.EventAuthenticate -= new SDKMessagePullBrowser4_13.AuthenticateEventHandler(OnEventAuthenticate);

            // ジョブ結果報告受信デリゲート
            m_Main.EventGetData -= new SDKMessagePullBrowser4_13.GetDataEventHandler(OnEventGetData);

            // ユーザ操作画面
            m_Main.EventGetScreen -= new SDKMessagePullBrowser4_13.GetScreenEventHandler(OnEventGetScreen);

            // Connectコマンドの受信通知に対するデリゲートの設定
            m_Main.EventConnect -= new SDKMessagePullBrowser4_13.ConnectEventHandler(OnEventConnect);

            // Disconnectコマンドの受信通知に対するデリゲートの設定
            m_Main.EventDisconnect -= new SDKMessagePullBrowser4_13.DisconnectEventHandler(OnEventDisconnect);

            // ジョブ制御通知に対するデリゲートの設定
            m_Main.EventJobStatus -= new SDKMessagePullBrowser4_13.JobStatusEventHandler(OnEventJobStatus);

            // ジョブ投入前アカウント情報
            m_Main.EventSetPrintLimitation -= new SDKMessagePullBrowser4_13.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);

            // ジョブ投入要求
            m_Main.EventStartJob -= new SDKMessagePullBrowser4_13.StartJobEventHandler(OnEventStartJob);

            // 終了通知
            m_Main.EventNotifyCloseScreen -= new SDKMessagePullBrowser4_13.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

            // 終了要求
            m_Main.EventCloseScreen -= new SDKMessagePullBrowser4_13.CloseScreenEventHandler(OnEventCloseScreen);

            // 印刷許可デリゲート
            m_Main.EventConfirmStartJob -= new SDKMessagePullBrowser4_13.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }
#region MFPからの受信要求
    #region コンセント認証
        /// <summary>
        /// コンセント認証通知受信イベントハンドラ
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventAuthenticate(object sender, SDKMessagePullBrowser4_13.DevExtAuthenticateEventArgs e)
        {
            // Only this handler traces its entry. The other handlers start directly with the
            // mapping.
            SDKCom.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Base-class argument object. Its IP and function version come from the device
            // request, before the request body itself is converted.
            AuthenticateEventArgs ee = new AuthenticateEventArgs();
            ee.IPAddress = e.IPAddress;
            // A fresh FunctionVersion gets the four fields one by one because the library and
            // SequencePull types differ. These copies run before the try, so a null e.Request or
            // FunctionVersion throws out of this handler instead of becoming a Nack reply.
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter maps the library request onto the SequencePull request type that
                // the base handler expects.
                ee.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // FileStream is assigned after ToReqSdkIF returns, so the base handler sees the
                // device request's stream object whatever the converter put there.
                ee.Request.FileStream = e.Request.FileStream;   //マスタデータをコピーする

                // The base handler fills ee.Response. Passing this as sender hides the library
                // object that raised the event.
                base.OnEventAuthenticate(this, ee);

                // The converted reply is written back into e, which is the only way the answer
                // leaves this handler.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(ee.Response);
            }
            catch (Exception wsEx)
            {
                // 応答パラメタの作成
                e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // Code "129" and the event name go into GetNackResultByApplicationError. The
                // exception message itself is only written to the Fatal log, not sent to the
                // device.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event", "129");

                // Logged after the Nack reply is built, so the reply is in place even if logging
                // throws.
                SDKCom.Logging.SDKTrace.Fatal(wsEx.Message, m_MFPLogInfo);
            }
            finally
            {
                // The finally runs after both the try and the catch. Success and Nack replies
                // therefore both carry the configured function version, not the one the device
                // sent in its request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
    #endregion
    #region ユーザ操作画面
        /// <summary>
        /// ユーザ操作画面イベントハンドラ
        /// </summary>
        /// <param name="sender">Object</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventGetScreen(object sender, SDKMessagePullBrowser4_13.DevExtGetScreenEventArgs e)
        {
            // Same mapping as OnEventAuthenticate, but without the entry trace and without handing
            // over a FileStream.
            GetScreenEventArgs ee = new GetScreenEventArgs();
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the screen request into the SequencePull type before the base handler
                // sees it.
                ee.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                // The base handler decides which screen to answer with by filling ee.Response.
                base.OnEventGetScreen(this, ee);

                // The reply is produced only by the converter. Unlike StartJob and Connect, no
                // separate null branch exists here.
                e.Response = Convert.EventGetScreenParameter.ToResMessage(ee.Response);
            }
            catch (Exception wsEx)
            {
                // A fresh reply object replaces anything partly set before the exception.
                e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // Same Nack as the other request handlers. Only the event name in the detail text
                // differs.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event", "129");

                SDKCom.Logging.SDKTrace.Fatal(wsEx.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamped here for the same reason as in OnEventAuthenticate.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
    #endregion
    #region ジョブ結果報告
        /// <summary>
        /// ジョブ結果報告受信通知に対するイベントハンドラの設定
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventGetData(object sender, SDKMessagePullBrowser4_13.DevExtGetDataEventArgs e)
        {
            // Job result reports still get a reply: same request and response shape as GetScreen.
            GetDataEventArgs ee = new GetDataEventArgs();
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                ee.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                // The base handler is called only after the conversion succeeded. A converter
                // exception skips it and goes straight to the Nack reply.
                base.OnEventGetData(this, ee);
                
                // The application's acknowledgement is converted back into the library reply type.
                e.Response = Convert.EventGetDataParameter.ToResMessage(ee.Response);
            }
            catch (Exception wsEx)
            {
                // 応答パラメタの作成
                e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtGetDataNS.DevResExtGetData();
                // The detail text "GetData Event" identifies which handler failed when the device
                // shows the message.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");

                SDKCom.Logging.SDKTrace.Fatal(wsEx.Message, m_MFPLogInfo);
            }
            finally
            {
                // Version stamp shared by every request handler.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
    #endregion
    #region ジョブ投入前アカウント情報
        /// <summary>
        /// ジョブ投入前アカウント情報受信通知に対するイベントハンドラの設定
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventSetPrintLimitation(object sender, SDKMessagePullBrowser4_13.DevExtSetPrintLimitationEventArgs e)
        {
            // Account information before a job is handled like GetScreen: convert, call the base,
            // convert back.
            SetPrintLimitationEventArgs ee = new SetPrintLimitationEventArgs();
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                ee.Request = Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
                // The base handler supplies the limitation answer through ee.Response.
                base.OnEventSetPrintLimitation(this, ee);
                e.Response = Convert.EventSetPrintLimitationParameter.ToResMessage(ee.Response);
            }
            catch (Exception wsEx)
            {
                e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                // Nack with code "129", with "SetPrintLimitation Event" in the detail text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event", "129");

                SDKCom.Logging.SDKTrace.Fatal(wsEx.Message, m_MFPLogInfo);
            }
            finally
            {
                // Applied on both the success and the exception path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
    #endregion
    #region ジョブ投入要求
        /// <summary>
        /// ジョブ投入要求受信通知に対するイベントハンドラの設定
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventStartJob(object sender, SDKMessagePullBrowser4_13.DevExtStartJobEventArgs e)
        {
            // Job submission request. Mapped like Authenticate, including the FileStream
            // hand-over.
            StartJobEventArgs ee = new StartJobEventArgs();
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;


            try
            {
                ee.Request = Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // As in Authenticate, the stream object from the device request is set after
                // conversion.
                ee.Request.FileStream = e.Request.FileStream;
                // After this call, ee.Response decides which of the two reply paths below is
                // taken.
                base.OnEventStartJob(this, ee);
                // The reply is built field by field instead of through a converter. If the handler
                // leaves Response null, a Nack reply is built instead.
                if (ee.Response != null)
                {
                    // A new library reply is filled from the handler's answer without a converter.
                    e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtStartJobNS.DevResExtStartJob();
                    // When the handler's Response has no Result, the reply goes out with Result
                    // unset rather than as a Nack.
                    if (ee.Response.Result != null)
                    {
                        e.Response.Result = new SDKMessagePullBrowser4_13.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = ee.Response.Result.ResultInfo;
                        // ErrorInfo is copied only when it is present, so a success reply can
                        // carry only ResultInfo.
                        if (ee.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new SDKMessagePullBrowser4_13.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = ee.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = ee.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    // A null Response gets the same Nack as an exception, code "129", but nothing
                    // is logged.
                    e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event", "129");
                }
            }
            catch (Exception wsEx)
            {
                // 応答パラメタの作成
                e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtStartJobNS.DevResExtStartJob();
                // An exception in the conversion, the base call or the copying ends up here and
                // replaces any partly built reply.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event", "129");

                SDKCom.Logging.SDKTrace.Fatal(wsEx.Message, m_MFPLogInfo);
            }
            finally
            {
                // Version stamp. e.Response is always assigned on both branches above before this
                // runs.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
    #endregion
    #region Connect
        /// <summary>
        /// Connect受信通知に対するイベントハンドラの設定
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventConnect(object sender, SDKMessagePullBrowser4_13.DevExtConnectEventArgs e)
        {
            //通知本体のパラメタ変換はコード側で行う。
            ConnectEventArgs ee = new ConnectEventArgs();
            // The request body is mapped by hand below. Only the envelope follows the common
            // pattern.
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Only Name, No and Node of ApplicationRegistration, plus DeviceID and Langcode,
                // are carried over. A sub-object stays null when the device left it out.
                ee.Request = new SDKIF.ReqConnectNS.ReqConnect();
                if (null != e.Request.ApplicationRegistration)
                {
                    ee.Request.ApplicationRegistration = new SDKIF.ReqConnectNS.ApplicationRegistration();
                    ee.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    ee.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    ee.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (null != e.Request.DeviceInformation)
                {
                    ee.Request.DeviceInformation = new SDKIF.ReqConnectNS.DeviceInformation();
                    ee.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied even when both sub-objects are missing.
                ee.Request.Langcode = e.Request.Langcode;

                // The base handler answers with a Result and, on success, a Session for later
                // calls.
                base.OnEventConnect(this, ee);

                // Same null split as StartJob. A non-null Response is copied field by field.
                if (ee.Response != null)
                {
                    e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtConnectNS.DevResExtConnect();
                    if (ee.Response.Result != null)
                    {
                        e.Response.Result = new SDKMessagePullBrowser4_13.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = ee.Response.Result.ResultInfo;
                        if (ee.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new SDKMessagePullBrowser4_13.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = ee.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = ee.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // A Session ID is handed back only when the handler created a Session.
                    // Otherwise the reply has no Session.
                    if (ee.Response.Session != null)
                    {
                        e.Response.Session = new SDKMessagePullBrowser4_13.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = ee.Response.Session.ID;
                    }
                }
                else
                {
                    // A null response becomes a Nack with code "129", as in StartJob, and is not
                    // logged.
                    e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                }
            }
            catch (Exception wsEx)
            {
                // 応答パラメタの作成
                e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtConnectNS.DevResExtConnect();
                // Unlike the other handlers, this catch does not use
                // GetNackResultByApplicationError. It sends ResultInfo "2" with code "1", puts the
                // exception details in the description, and writes no Fatal log.
                e.Response.Result = new SDKMessagePullBrowser4_13.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new SDKMessagePullBrowser4_13.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // The description carries the message, the source, the declaring type and the
                // method name, separated by backslash characters.
                e.Response.Result.ErrorInfo.Description =
                    string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        wsEx.Message, wsEx.Source, wsEx.TargetSite.DeclaringType.FullName, wsEx.TargetSite.Name);
            }
            finally
            {
                // Added even to the exception reply built in the catch.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
    #endregion
    #region Disconnect
        /// <summary>
        /// Disconnect受信通知に対するイベントハンドラの設定
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventDisconnect(object sender, SDKMessagePullBrowser4_13.DevExtDisconnectEventArgs e)
        {
            //通知本体のパラメタ変換はコード側で行う。
            DisconnectEventArgs ee = new DisconnectEventArgs();
            // Reports carry their envelope in e.Report instead of e.Request.
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            // Read before the try, like the request handlers, so a null Report throws out of this
            // handler.
            ee.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Only Node, DeviceID and Session ID are copied. Parts the device left out stay
                // null in the SDK report.
                ee.Report = new SDKIF.RptDisconnectNS.RptDisconnect();
                if (null != e.Report.ApplicationRegistration)
                {
                    ee.Report.ApplicationRegistration = new SDKIF.RptDisconnectNS.ApplicationRegistration();
                    ee.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (null != e.Report.DeviceInformation)
                {
                    ee.Report.DeviceInformation = new SDKIF.RptDisconnectNS.DeviceInformation();
                    ee.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (null != e.Report.Session)
                {
                    ee.Report.Session = new SDKIF.Common.SessionNS.Session();
                    ee.Report.Session.ID = e.Report.Session.ID;
                }

                // Reports get no reply, so this handler has no finally and nothing to stamp with a
                // version.
                base.OnEventDisconnect(this, ee);
            }
            catch (Exception wsEx)
            {
                // Failures are only logged, with the same detail layout that the Connect catch
                // sends to the device.
                SDKCom.Logging.SDKTrace.Fatal(
                string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    wsEx.Message, wsEx.Source, wsEx.TargetSite.DeclaringType.FullName, wsEx.TargetSite.Name), m_MFPLogInfo);
            }
        }
    #endregion
    #region ジョブ制御
        /// <summary>
        /// ジョブ制御受信通知に対するイベントハンドラの設定
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventJobStatus(object sender, SDKMessagePullBrowser4_13.DevExtJobStatusEventArgs e)
        {
            //通知本体のパラメタ変換はコード側で行う。
            JobStatusEventArgs ee = new JobStatusEventArgs();
            // Job status arrives as a report and is passed to the base handler without any answer.
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // ToRptSdkIF rather than ToReqSdkIF, because the payload is a report.
                ee.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Whatever the base handler does, no reply is written back into e.
                base.OnEventJobStatus(this, ee);
            }
            catch (Exception wsEx)
            {
                // Same detailed Fatal log as OnEventDisconnect.
                SDKCom.Logging.SDKTrace.Fatal(
                string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    wsEx.Message, wsEx.Source, wsEx.TargetSite.DeclaringType.FullName, wsEx.TargetSite.Name), m_MFPLogInfo);
            }
        }
    #endregion
    #region 終了通知
        /// <summary>
        /// 終了通知受信通知を受信通知に対するイベントハンドラの設定
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventNotifyCloseScreen(object sender, SDKMessagePullBrowser4_13.DevExtNotifyCloseScreenEventArgs e)
        {
            // The end notice is a report: it reads e.Report and sends nothing back.
            NotifyCloseScreenEventArgs ee = new NotifyCloseScreenEventArgs();
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Converted with the report converter for this event.
                ee.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                // The base handler is notified once the conversion has succeeded.
                base.OnEventNotifyCloseScreen(this, ee);
            }
            catch (Exception wsEx)
            {
                // Conversion or handler failures are only logged.
                SDKCom.Logging.SDKTrace.Fatal(
                string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    wsEx.Message, wsEx.Source, wsEx.TargetSite.DeclaringType.FullName, wsEx.TargetSite.Name), m_MFPLogInfo);
            }
        }
    #endregion
    #region 終了要求
        /// <summary>
        /// 終了要求受信通知に対するイベントハンドラの設定
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        void OnEventCloseScreen(Object sender, SDKMessagePullBrowser4_13.DevExtCloseScreenEventArgs e)
        {
            // CloseScreen is a request, unlike NotifyCloseScreen. It reads e.Request and must
            // produce a reply.
            CloseScreenEventArgs ee = new CloseScreenEventArgs();
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the end request for the base handler.
                ee.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, ee);
                // The handler's answer to the end request goes back through the converter.
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(ee.Response);
            }
            catch (Exception wsEx)
            {
                e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                // Nack with code "129" and "CloseScreen Event" in the detail text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event", "129");

                SDKCom.Logging.SDKTrace.Fatal(wsEx.Message, m_MFPLogInfo);
            }
            finally
            {
                // Version stamp as in the other request handlers.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
    #endregion
    #region 印刷許可
        /// <summary>
        /// 印刷許可受信通知に対するイベントハンドラの設定
        /// </summary>
        /// <param name="sender">イベント送信者</param>
        /// <param name="e">通知により受信した情報を格納したイベント引数</param>
        private void OnEventConfirmStartJob(object sender, SDKMessagePullBrowser4_13.DevExtConfirmStartJobEventArgs e)
        {
            // Print permission request, mapped with the common pattern.
            ConfirmStartJobEventArgs ee = new ConfirmStartJobEventArgs();
            ee.IPAddress = e.IPAddress;
            ee.FunctionVersion = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
            ee.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            ee.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            ee.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            ee.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converter output is the only request data the base handler sees. No FileStream
                // is handed over here.
                ee.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
                // The base handler grants or refuses printing by filling ee.Response.
                base.OnEventConfirmStartJob(this, ee);
                // Converted back into the library reply type.
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(ee.Response);
            }
            catch (Exception wsEx)
            {
                e.Response = new SDKMessagePullBrowser4_13.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                // Nack with code "129" and "ConfirmStartJob Event" in the detail text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event", "129");

                SDKCom.Logging.SDKTrace.Fatal(wsEx.Message, m_MFPLogInfo);
            }
            finally
            {
                // Applied after the catch too.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
    #endregion
#endregion

#region 送信用ロジック
        /// <summary>
        /// アプリケーションエラー通知用のResult情報を作成します
        /// </summary>
        /// <param name="description">エラー情報の説明</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns>Result情報(アプリケーションエラー通知用)</returns>
        SDKMessagePullBrowser4_13.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description, String errorCode)
        {
            // A fresh Result is built on each call, so no two replies share an instance.
            SDKMessagePullBrowser4_13.IF.Common.ResultNS.Result result = new SDKMessagePullBrowser4_13.IF.Common.ResultNS.Result();

            // ResultInfo "2" is also what the Connect catch sends for an exception.
            result.ResultInfo = "2";
            result.ErrorInfo = new SDKMessagePullBrowser4_13.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = errorCode;
            // The backslashes are literal characters. With the description "Internal
            // exception.\:Authenticate Event" the text reads Application Error\\Please try again
            // later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:Authenticate Event.
            result.ErrorInfo.Description =
                "Application Error\\\\" +
                "Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            // The caller stores this as e.Response.Result, and the finally then adds the function
            // version.
            return result;
        }
#endregion

#region プロパティ
        /// <summary>
        /// ファンクションバージョンの検索条件を取得します。
        /// </summary>
        public override SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on every read and filled field by field, so a caller that
                // changes the returned value leaves the manager's setting untouched.
                SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion ret = new SDKSequencePull.IF.Common.FunctionVersionNS.FunctionVersion();
                // Reads the same setting the handlers stamp on their replies, so at any moment
                // this property and the replies report the same version.
                ret.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                ret.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                ret.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                ret.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return ret;
            }
        }
#endregion
    }
}
