/*
 * Relays device-side notifications raised by a MainControlManager to the application-side events
 * of the base DevReqManager, and passes the application's answers back. StartReceiveEventControl
 * starts receiving on the manager and subscribes fourteen private handlers, and
 * StopReceiveEventControl stops receiving and removes them. Each request handler copies the IP
 * address and function version into new application-side arguments, converts the request, calls
 * the matching base notifier, then converts the reply onto e.Response and forces error code "1" on
 * any "2" result. A thrown exception, or for some events a null reply, becomes a generated NG
 * result. Report handlers return nothing and only log failures.
 */
using System;
using System.IO;
using System.Reflection;

using CMN_MP = DRADEVIO.OpenAPISDK.MessagePull3_6Library;
using CMN_MP_RESEXTAUTHENTICATE = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtAuthenticateNS;
using CMN_MP_RESEXTGETCONTROLDATA = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetControlDataNS;
using CMN_MP_RESEXTGETDATA = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetDataNS;
using CMN_MP_RESEXTGETSCREEN = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetScreenNS;
using CMN_MP_RESEXTCONNECT = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtConnectNS;
using CMN_MP_RESEXTGETAPPCONFIG = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetApplicationConfigurationNS;
using CMN_MP_RESEXTDELETEOBJECT = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtDeleteObjectNS;
using CMN_MP_RESEXTSETPRINTLIMITATION = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtSetPrintLimitationNS;
using CMN_MP_RESEXTSTARTJOB = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtStartJobNS;
using CMN_MP_RESEXTNOTIFYCUSTOMDATA = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtNotifyCustomDataNS;
using CMN_MP_RESEXTNOTIFYSCREENDATA = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtNotifyScreenDataNS;

using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Convert;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using CMN_IFRESULT = DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_6.Receive
{
    /// <summary>
    /// Receiveクラス
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// MainControlManager
        /// </summary>
        private CMN_MP.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Receive(CMN_MP.MainControlManager main)
		{
            // The manager is kept for the object's lifetime. Start and Stop subscribe to and
            // unsubscribe from its events, and every request handler and the FunctionVersion
            // property read its DeviceCommunicationSetting. No null check is made here, so a null
            // argument fails only later, at its first use.
            m_Main = main;
        }

        /// <summary>
        /// イベント受信処理を開始します。（キャッシュを取る） 
        /// </summary>
        /// <param name="isCreateCache">キャッシュ使用有無</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {

            // Writes an entry trace built from the runtime type name and the current method name.
            // It is logged with m_MFPLogInfo, which is not declared in this class and so comes
            // from DevReqManager.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 通知受信を開始する
            m_Main.StartReceiveEventControl(isCreateCache);

            // ほかのCTスレッドから、イベント通知が呼ばれるとこのメソッドが呼ばれる
            m_Main.EventAuthenticate += new CMN_MP.AuthenticateEventHandler(OnEventAuthenticate);
            // Each += adds one more subscription. Calling this method twice without
            // StopReceiveEventControl in between attaches every handler twice, and each
            // notification then reaches the application twice.
            m_Main.EventGetControlData += new CMN_MP.GetControlDataEventHandler(OnEventGetControlData);
            // GetData and StartJob are the two handlers that pass a FileStream across layers.
            // GetData carries it on the response, and StartJob carries it on the request.
            m_Main.EventGetData += new CMN_MP.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new CMN_MP.GetScreenEventHandler(OnEventGetScreen);
            // Connect, StartJob, NotifyCustomData and NotifyScreenData copy the application's
            // reply field by field in this class instead of calling a converter. These four also
            // treat a null reply as an application error.
            m_Main.EventConnect += new CMN_MP.ConnectEventHandler(OnEventConnect);
            // Disconnect, JobStatus and NotifyCloseScreen carry a Report instead of a Request and
            // set no response. Their handlers have no NG path; they only log exceptions.
            m_Main.EventDisconnect += new CMN_MP.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new CMN_MP.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new CMN_MP.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject += new CMN_MP.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation += new CMN_MP.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new CMN_MP.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData += new CMN_MP.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen += new CMN_MP.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData += new CMN_MP.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// イベント受信処理を開始します。（キャッシュを取らない） 
        /// </summary>
        public override void StartReceiveEventControl()
        {

            // Passes false, so events are received without a cache. The trace and all
            // subscriptions happen in the overload.
            this.StartReceiveEventControl(false);

        }
        
        /// <summary>
        /// イベント受信処理を終了します。
        /// </summary>
        public override void StopReceiveEventControl()
        {

            // Logs the same reflection-built entry text as StartReceiveEventControl, here naming
            // StopReceiveEventControl.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // 通知受信を終了する
            m_Main.StopReceiveEventControl();

            // イベント通知の登録を解除する
            m_Main.EventAuthenticate -= new CMN_MP.AuthenticateEventHandler(OnEventAuthenticate);
            // Removal works with a freshly created delegate because delegates wrapping the same
            // method on the same instance compare equal. Each -= removes one subscription, so
            // after two Start calls a single Stop leaves one copy of each handler attached.
            // Removing a handler that was never added leaves the event unchanged.
            m_Main.EventGetControlData -= new CMN_MP.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new CMN_MP.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new CMN_MP.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new CMN_MP.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new CMN_MP.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new CMN_MP.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new CMN_MP.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject -= new CMN_MP.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation -= new CMN_MP.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new CMN_MP.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData -= new CMN_MP.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen -= new CMN_MP.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new CMN_MP.NotifyScreenDataEventHandler(OnEventNotifyScreenData);

        }


        /// <summary>
        /// [イベント通知]NotifyAuthenticate処理
        /// 
        /// NotifyAuthenticateは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、認証処理に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)の認証イベント引数</param>
        private void OnEventAuthenticate(object sender, CMN_MP.DevExtAuthenticateEventArgs e)
        {

            // Only this handler writes an entry trace. The other thirteen handlers go straight to
            // building their arguments.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // SdkApp向け(SDK層⇒SdkApp層)の認証イベント引数を生成
            AuthenticateEventArgs authenticateEventArgs = new AuthenticateEventArgs();

            // 値を格納
            authenticateEventArgs.IPAddress = e.IPAddress;
            // The function version is copied field by field from the incoming request into a new
            // object. These copies run before the try block, so a null e.Request or
            // e.Request.FunctionVersion throws out of the handler to the code raising the event
            // instead of producing an NG response.
            authenticateEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            authenticateEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            authenticateEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            authenticateEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            authenticateEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Conversion in, the application call and conversion out all sit in one try. An
            // exception at any of these steps, including one thrown by the application's own
            // handler, replaces the reply with a generated NG result.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)の認証要求を認証パラメータから生成
                authenticateEventArgs.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Application へNotifyAuthenticateが発生したを通知、結果を受け取る
                base.OnEventAuthenticate(this, authenticateEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)の認証応答をXML認証応答へ変換
                e.Response = EventAuthenticateParameter.ToResMessage(authenticateEventArgs.Response);

                // NotifyAuthenticate応答結果チェック＆変換
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exception)
            {
                // A new empty response replaces anything set before the exception, so a partly
                // converted reply never reaches the device.
                e.Response = new CMN_MP_RESEXTAUTHENTICATE.DevResExtAuthenticate();
                // The generated result has ResultInfo "2" and Code "1". The text passed here
                // becomes the detail part of the description, after the fixed text added by
                // GetNackResultByApplicationError.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                // Only the exception message is logged, at fatal level. The report handlers log
                // more: the source, the declaring type and the method name as well.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success path and the exception path. It overwrites whatever
                // function version the converter produced with the one configured on the manager,
                // so the reply states the configured version rather than echoing the request's.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// [イベント通知]NotifyGetControlData処理
        /// 
        /// NotifyGetControlDataは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、制御情報要求に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)の制御情報イベント引数</param>
        private void OnEventGetControlData(object sender, CMN_MP.DevExtGetControlDataEventArgs e)
        {

            // SdkApp向け(SDK層⇒SdkApp層)の制御情報取得イベント引数を生成
            GetControlDataEventArgs getControlDataEventArgs = new GetControlDataEventArgs();

            // 値を格納
            getControlDataEventArgs.IPAddress = e.IPAddress;
            // Same copy of ApplicationType, Major, Minor and Special as the authenticate handler,
            // also done before the try block.
            getControlDataEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            getControlDataEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getControlDataEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getControlDataEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getControlDataEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Unlike authenticate, nothing is traced on entry. The only log this handler can write
            // is the fatal entry when the try fails.
            try
            {
                EventGetControlDataParameter evetParam = new EventGetControlDataParameter();

                // SdkApp向け(SDK層⇒SdkApp層)の制御情報取得要求を制御情報取得要求から生成
                getControlDataEventArgs.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // Application へNotifyGetControlDataが発生したを通知、結果を受け取る
                base.OnEventGetControlData(this, getControlDataEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)の制御情報取得応答をXML制御情報取得応答へ変換
                e.Response = EventGetControlDataParameter.ToResMessage(getControlDataEventArgs.Response);

                // NotifyGetControlData応答結果チェック＆変換
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exception)
            {
                // The reply is rebuilt only after an exception, so the device still gets a
                // GetControlData response, here carrying ResultInfo "2" and Code "1".
                e.Response = new CMN_MP_RESEXTGETCONTROLDATA.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Because the configured version is stamped last, the application's reply cannot
                // choose the version reported back to the device.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// [イベント通知]NotifyGetData処理
        /// 
        /// NotifyGetDataは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、データ要求に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)のデータイベント引数</param>
        private void OnEventGetData(object sender, CMN_MP.DevExtGetDataEventArgs e)
        {

            // SdkApp向け(SDK層⇒SdkApp層)のデータ取得イベント引数を生成
            GetDataEventArgs getDataEventArgs = new GetDataEventArgs();

            // 値を格納
            getDataEventArgs.IPAddress = e.IPAddress;
            // GetData also reads its function version from e.Request before any error handling is
            // in place.
            getDataEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            getDataEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getDataEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getDataEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getDataEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // After the converter builds the device response, the FileStream from the
            // application's reply is assigned onto it, so the binary is handed over rather than
            // converted. The NG check runs after that assignment, so an NG reply can still carry
            // the stream.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)のデータ取得要求を制御情報取得要求から生成
                getDataEventArgs.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                // Application へNotifyGetDataが発生したを通知、結果を受け取る
                base.OnEventGetData(this, getDataEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)のデータ取得応答をXMLデータ取得応答へ変換
                e.Response = EventGetDataParameter.ToResMessage(getDataEventArgs.Response);

                // バイナリはコピー
                e.Response.FileStream = getDataEventArgs.Response.FileStream;

                // NotifyGetData応答結果チェック＆変換
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exception)
            {
                // The fresh response carries no FileStream, so on failure the device receives only
                // the NG result.
                e.Response = new CMN_MP_RESEXTGETDATA.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Also reached after the NG replacement, so the failure reply still carries the
                // configured function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// [イベント通知]NotifyGetScreen処理
        /// 
        /// NotifyGetScreenは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、画面情報要求に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)の画面情報要求イベント引数</param>
        private void OnEventGetScreen(object sender, CMN_MP.DevExtGetScreenEventArgs e)
        {
            // SdkApp向け(SDK層⇒SdkApp層)の画面情報要求イベント引数を生成
            GetScreenEventArgs getScreenEventArgs = new GetScreenEventArgs();

            // 値を格納
            getScreenEventArgs.IPAddress = e.IPAddress;
            // GetScreen follows the converter pattern: EventGetScreenParameter translates both the
            // request and the reply.
            getScreenEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            getScreenEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getScreenEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getScreenEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getScreenEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Unlike Connect, this handler has no explicit check for a null application reply; it
            // hands the reply straight to the converter.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)の画面情報要求を画面情報要求から生成
                getScreenEventArgs.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                // Application へNotifyGetScreenが発生したを通知、結果を受け取る
                base.OnEventGetScreen(this, getScreenEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)のデータ要求をXML画面情報応答へ変換
                e.Response = EventGetScreenParameter.ToResMessage(getScreenEventArgs.Response);

                // NotifyGetScreen応答結果チェック＆変換
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exception)
            {
                // On failure, a new GetScreen response holding only the generated NG result
                // replaces any partial reply.
                e.Response = new CMN_MP_RESEXTGETSCREEN.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Same version stamping as the other request handlers, after success and failure
                // alike.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// [イベント通知]NotifyConnect処理
        /// 
        /// NotifyConnectは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、接続処理に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)の接続イベント引数</param>
        private void OnEventConnect(object sender, CMN_MP.DevExtConnectEventArgs e)
        {
             // SdkApp向け(SDK層⇒SdkApp層)の接続イベント引数を生成
            ConnectEventArgs connectEventArgs = new ConnectEventArgs();

            // 値を格納
            connectEventArgs.IPAddress = e.IPAddress;
            // Connect reads its function version from e.Request, like the other request events.
            connectEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            connectEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            connectEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            connectEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            connectEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The application request is built here by hand rather than through a converter, and
            // only the fields copied below reach the application.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)の接続要求を接続パラメータから生成
                connectEventArgs.Request = new IF.ReqConnectNS.ReqConnect();

                // ApplicationRegistration is optional. When it is absent on the device request, it
                // stays unset on the application request, so application code must check it for
                // null.
                if (e.Request.ApplicationRegistration != null)
                {
                    // A new application-side object is created, and Name, No and Node are copied
                    // into it one by one.
                    connectEventArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    connectEventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    connectEventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    connectEventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                // DeviceInformation is likewise optional, and only its DeviceID is carried over.
                if (e.Request.DeviceInformation != null)
                {
                    connectEventArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    connectEventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is copied with no check, so a null value passes through as null.
                connectEventArgs.Request.Langcode = e.Request.Langcode;

                // Application へNotifyConnectが発生したを通知、結果を受け取る
                base.OnEventConnect(this, connectEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)の接続応答をXML接続応答へ変換         
                if (connectEventArgs.Response != null)
                {
                    // A reply exists, so a new device response is built and filled from it piece
                    // by piece. A null Result or Session in the reply leaves the same part null
                    // here.
                    e.Response = new CMN_MP_RESEXTCONNECT.DevResExtConnect();

                    // When the application sets no Result, e.Response.Result stays null and
                    // CheckNackResultByApplication returns it unchanged. The device then gets a
                    // response without a result.
                    if (connectEventArgs.Response.Result != null)
                    {
                        e.Response.Result = new CMN_IFRESULT.Result();
                        // ResultInfo is copied as the string the application set. Only the exact
                        // value "2" gets its code rewritten afterwards.
                        e.Response.Result.ResultInfo = connectEventArgs.Response.Result.ResultInfo;

                        // ErrorInfo is copied only when present. For an NG result without one,
                        // CheckNackResultByApplication creates it and sets Code "1" with no
                        // description.
                        if (connectEventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new CMN_IFRESULT.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = connectEventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = connectEventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Only the session ID is carried into the device response.
                    if (connectEventArgs.Response.Session != null)
                    {
                        e.Response.Session = new CMN_MP.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = connectEventArgs.Response.Session.ID;
                    }

                    // NotifyConnect応答結果チェック＆変換
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null reply from the application is treated like a failure. The device gets
                    // an NG response with Code "1" and the same description as the exception path,
                    // but nothing is logged.
                    e.Response = new CMN_MP_RESEXTCONNECT.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (System.Exception exception)
            {
                e.Response = new CMN_MP_RESEXTCONNECT.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");

                // The fatal log is written only for a real exception, not for the null-reply
                // branch above.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version on every Connect reply, including both NG
                // forms.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// [イベント通知]NotifyDisconnect処理
        /// 
        /// NotifyDisconnectは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、切断処理に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)の切断イベント引数</param>
        private void OnEventDisconnect(object sender, CMN_MP.DevExtDisconnectEventArgs e)
        {

            // SdkApp向け(SDK層⇒SdkApp層)の切断引数を生成
            DisconnectEventArgs disConnectEventArgs = new DisconnectEventArgs();

            // 値を格納
            disConnectEventArgs.IPAddress = e.IPAddress;
            // Disconnect reads the function version from e.Report, because this event carries a
            // report and not a request.
            disConnectEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            disConnectEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            disConnectEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            disConnectEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            disConnectEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // No reply is produced for this event, so there is no finally block and no function
            // version is stamped.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)の切断パラメータを切断通知から生成
                disConnectEventArgs.Report = new IF.RptDisconnectNS.RptDisconnect();

                // Only Node is taken from ApplicationRegistration, whereas Connect copies Name, No
                // and Node.
                if (e.Report.ApplicationRegistration != null)
                {
                    disConnectEventArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    disConnectEventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                // DeviceInformation and Session are each copied only when present, leaving them
                // null on the report otherwise.
                if (e.Report.DeviceInformation != null)
                {
                    disConnectEventArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    disConnectEventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                if (e.Report.Session != null)
                {
                    disConnectEventArgs.Report.Session = new IF.Common.SessionNS.Session();
                    disConnectEventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                
                // Application へNotifyDisconnectが発生したを通知、
                base.OnEventDisconnect(this, disConnectEventArgs);
            }
            catch (System.Exception exception)
            {
                // The exception is absorbed after logging its message, its source, the full name
                // of the type declaring the throwing method and that method's name. The handler
                // returns normally to the code that raised the event.
                SDKTrace.Fatal(string.Format(
                    "Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                    exception.Message,
                    exception.Source,
                    exception.TargetSite.DeclaringType.FullName,
                    exception.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// [イベント通知]NotifyGetApplicationConfiguration処理
        /// 
        /// NotifyGetApplicationConfigurationは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、アプリケーションコンフィグ情報要求に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)のアプリケーションコンフィグ要求イベント引数</param>
        private void OnEventGetApplicationConfiguration(object sender, CMN_MP.DevExtGetApplicationConfigurationEventArgs e)
        {
            // SdkApp向け(SDK層⇒SdkApp層)のアプリケーションコンフィグ取得イベント引数を生成
            GetApplicationConfigurationEventArgs getApplicationConfigurationEventArgs = new GetApplicationConfigurationEventArgs();

            // 値を格納
            getApplicationConfigurationEventArgs.IPAddress = e.IPAddress;
            // GetApplicationConfiguration copies the request's function version before the try,
            // like the other request handlers.
            getApplicationConfigurationEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            getApplicationConfigurationEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            getApplicationConfigurationEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            getApplicationConfigurationEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            getApplicationConfigurationEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Converters are used in both directions here, as in GetScreen, DeleteObject and
            // SetPrintLimitation.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)のアプリケーションコンフィグ取得要求をアプリケーションコンフィグ取得要求から生成
                getApplicationConfigurationEventArgs.Request = EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                // Application へNotifyGetApplicationConfigurationが発生したを通知、結果を受け取る
                base.OnEventGetApplicationConfiguration(this, getApplicationConfigurationEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)のアプリケーションコンフィグ取得応答をXMLアプリケーションコンフィグ取得応答へ変換
                e.Response = EventGetApplicationConfigurationParameter.ToResMessage(getApplicationConfigurationEventArgs.Response);

                // NotifyGetApplicationConfiguration応答結果チェック＆変換
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exception)
            {
                // A new, empty configuration response replaces the reply, so none of the
                // application's configuration data is sent on failure.
                e.Response = new CMN_MP_RESEXTGETAPPCONFIG.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Version stamping runs after both outcomes, as in the other request handlers.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// [イベント通知]NotifyJobStatus処理
        /// 
        /// NotifyJobStatusは、ジョブの状態が変化した場合に発生します。
        /// 本イベントでは、ジョブの状態に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)のジョブ状態通知イベント引数</param>
        private void OnEventJobStatus(object sender, CMN_MP.DevExtJobStatusEventArgs e)
        {

            // SdkApp向け(SDK層⇒SdkApp層)のジョブ状態通知イベント引数を生成
            JobStatusEventArgs jobStatusEventArgs = new JobStatusEventArgs();

            // 値を格納
            jobStatusEventArgs.IPAddress = e.IPAddress;
            // Job status is a report, so the function version comes from e.Report.
            jobStatusEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            jobStatusEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            jobStatusEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            jobStatusEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            jobStatusEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // EventJobStatusParameter.ToRptSdkIF converts the report before it is handed to the
            // application. Nothing flows back afterwards.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)のジョブ状態通知をXML結果応答から生成
                jobStatusEventArgs.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Application へNotifyJobStatusが発生したを通知、
                base.OnEventJobStatus(this, jobStatusEventArgs);
            }
            catch (System.Exception exception)
            {
                // Uses the same detailed log format as the disconnect handler, and the exception
                // does not leave the handler.
                SDKTrace.Fatal(string.Format(
                    "Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                    exception.Message,
                    exception.Source,
                    exception.TargetSite.DeclaringType.FullName,
                    exception.TargetSite.Name),
                    m_MFPLogInfo);
            }

        }

        /// <summary>
        /// [イベント通知]NotifyDeleteObject処理
        /// 
        /// NotifyDeleteObjectは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、オブジェクト削除要求に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)のオブジェクト削除要求イベント引数</param>
        private void OnEventDeleteObject(object sender, CMN_MP.DevExtDeleteObjectEventArgs e)
        {
            // SdkApp向け(SDK層⇒SdkApp層)のオブジェクト削除イベント引数を生成
            DeleteObjectEventArgs deleteObjectEventArgs = new DeleteObjectEventArgs();

            // 値を格納
            deleteObjectEventArgs.IPAddress = e.IPAddress;
            // DeleteObject copies the version from e.Request before entering the try block.
            deleteObjectEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            deleteObjectEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            deleteObjectEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            deleteObjectEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            deleteObjectEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The request and the reply both go through EventDeleteObjectParameter, and the NG
            // check is applied to the converted result.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)のオブジェクト削除要求をオブジェクト削除要求から生成
                deleteObjectEventArgs.Request = EventDeleteObjectParameter.ToReqSdkIF(e.Request);

                // Application へNotifyDeleteObjectが発生したを通知、結果を受け取る
                base.OnEventDeleteObject(this, deleteObjectEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)のオブジェクト削除応答をXMLオブジェクト削除応答へ変換
                e.Response = EventDeleteObjectParameter.ToResMessage(deleteObjectEventArgs.Response);

                // NotifyDeleteObject応答結果チェック＆変換
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exception)
            {
                // On failure, an empty DeleteObject response with the generated NG result replaces
                // the converted reply.
                e.Response = new CMN_MP_RESEXTDELETEOBJECT.DevResExtDeleteObject();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version overrides whatever version the converted reply held.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// [イベント通知]NotifySetPrintLimitation処理
        /// 
        /// NotifySetPrintLimitationは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、印刷制限設定要求に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)の印刷制限設定要求イベント引数</param>
        private void OnEventSetPrintLimitation(object sender, CMN_MP.DevExtSetPrintLimitationEventArgs e)
        {

            // SdkApp向け(SDK層⇒SdkApp層)の印刷制限設定イベント引数を生成
            SetPrintLimitationEventArgs setPrintLimitationEventArgs = new SetPrintLimitationEventArgs();

            // 値を格納
            setPrintLimitationEventArgs.IPAddress = e.IPAddress;
            // SetPrintLimitation reads the request's version first, outside error handling.
            setPrintLimitationEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            setPrintLimitationEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            setPrintLimitationEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            setPrintLimitationEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            setPrintLimitationEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // EventSetPrintLimitationParameter performs both conversions. An application result of
            // "2" has its code forced to "1" after conversion.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)の印刷制限設定要求を印刷制限設定要求から生成
                setPrintLimitationEventArgs.Request = EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                // Application へNotifySetPrintLimitationが発生したを通知、結果を受け取る
                base.OnEventSetPrintLimitation(this, setPrintLimitationEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)の印刷制限設定応答を印刷制限設定応答へ変換
                e.Response = EventSetPrintLimitationParameter.ToResMessage(setPrintLimitationEventArgs.Response);

                // NotifySetPrintLimitation応答結果チェック＆変換
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exception)
            {
                // The replacement response carries only the generated NG result; no print
                // limitation data from the application survives.
                e.Response = new CMN_MP_RESEXTSETPRINTLIMITATION.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // As elsewhere, the version sent back is always the manager's configured one.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// [イベント通知]NotifyStartJob処理
        /// 
        /// NotifyStartJobは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、プリント要求に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)のプリント要求イベント引数</param>
        private void OnEventStartJob(object sender, CMN_MP.DevExtStartJobEventArgs e)
        {
            // SdkApp向け(SDK層⇒SdkApp層)のプリントジョブ実行イベント引数を生成
            StartJobEventArgs startJobEventArgs = new StartJobEventArgs();

            // 値を格納
            startJobEventArgs.IPAddress = e.IPAddress;
            // StartJob reads the request's function version before the try block.
            startJobEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            startJobEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            startJobEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            startJobEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            startJobEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // After conversion, the device request's FileStream is assigned onto the application
            // request, so the print data reaches the application alongside the converted fields.
            // The reply path below copies no stream back.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)のプリントジョブ実行要求をプリント要求から生成
                startJobEventArgs.Request = EventStartJobParameter.ToReqSdkIF(e.Request);

                // SdkApp向け(SDK層⇒SdkApp層)のプリントジョブ実行要求にバイナリをコピー
                startJobEventArgs.Request.FileStream = e.Request.FileStream;

                // Application へNotifyStartJobが発生したを通知、結果を受け取る
                base.OnEventStartJob(this, startJobEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)のプリントジョブ実行応答をXMLプリントジョブ実行応答へ変換
                if (startJobEventArgs.Response != null)
                {
                    // With a reply present, the device response is filled by hand: Message by its
                    // Value, then Result and its ErrorInfo.
                    e.Response = new CMN_MP_RESEXTSTARTJOB.DevResExtStartJob();
                    
                    // Message is optional. When the application sets none, the device response has
                    // no message.
                    if (startJobEventArgs.Response.Message != null)
                    {
                        e.Response.Message = new CMN_MP.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = startJobEventArgs.Response.Message.Value;
                    }

                    // A reply without a Result leaves e.Response.Result null, and the NG check
                    // below passes that null through.
                    if (startJobEventArgs.Response.Result != null)
                    {
                        e.Response.Result = new CMN_IFRESULT.Result();
                        e.Response.Result.ResultInfo = startJobEventArgs.Response.Result.ResultInfo;

                        // ErrorInfo is copied with both Code and Description. A "2" result then
                        // has its Code replaced by "1" while the Description is kept.
                        if (startJobEventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new CMN_IFRESULT.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = startJobEventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = startJobEventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // NotifyStartJob応答結果チェック＆変換
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing reply becomes the same NG result as an exception, but without a
                    // log entry.
                    e.Response = new CMN_MP_RESEXTSTARTJOB.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (System.Exception exception)
            {
                // On an exception, the hand-built response is discarded in favour of a fresh one
                // holding only the NG result.
                e.Response = new CMN_MP_RESEXTSTARTJOB.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on the StartJob reply in every outcome.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// [イベント通知]NotifyCustomData処理
        /// 
        /// NotifyCustomDataは、ネットワーク上MFP機能要求がある場合に発生します。
        /// 本イベントでは、カスタムデータ送信に対する振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)のカスタムデータ送信要求イベント引数</param>
        private void OnEventNotifyCustomData(object sender, CMN_MP.DevExtNotifyCustomDataEventArgs e)
        {
            // SdkApp向け(SDK層⇒SdkApp層)のカスタムデータ送信イベント引数を生成
            NotifyCustomDataEventArgs notifyCustomDataEventArgs = new NotifyCustomDataEventArgs();

            // 値を格納
            notifyCustomDataEventArgs.IPAddress = e.IPAddress;
            // NotifyCustomData takes its version from the request before error handling begins.
            notifyCustomDataEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            notifyCustomDataEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            notifyCustomDataEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            notifyCustomDataEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            notifyCustomDataEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The request is converted by EventNotifyCustomDataParameter, but the reply is copied
            // by hand below rather than converted.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)のカスタムデータ送信要求をカスタムデータ送信要求から生成
                notifyCustomDataEventArgs.Request = EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                // Application へNotifyCustomDataが発生したを通知、結果を受け取る
                base.OnEventNotifyCustomData(this, notifyCustomDataEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)のカスタムデータ送信応答をXMLカスタムデータ送信応答へ変換
                if (notifyCustomDataEventArgs.Response != null)
                {
                    // Only the Result and its ErrorInfo are carried from the application's reply
                    // to the device response.
                    e.Response = new CMN_MP_RESEXTNOTIFYCUSTOMDATA.DevResExtNotifyCustomData();

                    // Without a Result in the reply, the device response has none, and
                    // CheckNackResultByApplication returns the null unchanged.
                    if (notifyCustomDataEventArgs.Response.Result != null)
                    {
                        e.Response.Result = new CMN_IFRESULT.Result();
                        e.Response.Result.ResultInfo = notifyCustomDataEventArgs.Response.Result.ResultInfo;

                        if (notifyCustomDataEventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new CMN_IFRESULT.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = notifyCustomDataEventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = notifyCustomDataEventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // NotifyCustomData応答結果チェック＆変換
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null reply is answered with an NG result, using the same description as
                    // the exception path, and is not logged.
                    e.Response = new CMN_MP_RESEXTNOTIFYCUSTOMDATA.DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                }
            }
            catch (System.Exception exception)
            {
                // On an exception, any partly built reply is replaced by a new one with the
                // generated NG result.
                e.Response = new CMN_MP_RESEXTNOTIFYCUSTOMDATA.DevResExtNotifyCustomData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on the custom data reply in every outcome.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// [イベント通知]NotifyCloseScreen処理
        /// 
        /// NotifyCloseScreenは、NotifyScreenDataにより表示された
        /// 画面をそのアプリケーション以外へ切り替えるときに送信されます。
        /// 本イベントでは、画面が閉じられた時の振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)の画面消去通知イベント引数</param>
        private void OnEventNotifyCloseScreen(object sender, CMN_MP.DevExtNotifyCloseScreenEventArgs e)
        {

            // SdkApp向け(SDK層⇒SdkApp層)の画面消去通知イベント引数を生成
            NotifyCloseScreenEventArgs notifyCloseScreenEventArgs = new NotifyCloseScreenEventArgs();

            // 値を格納
            notifyCloseScreenEventArgs.IPAddress = e.IPAddress;
            // NotifyCloseScreen is a report event, so the function version comes from e.Report.
            notifyCloseScreenEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            notifyCloseScreenEventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            notifyCloseScreenEventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            notifyCloseScreenEventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            notifyCloseScreenEventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // The report is converted with EventNotifyCloseScreenParameter.ToRptSdkIF and passed
            // to the application, and no reply is built.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)の画面消去通知をXML結果応答から生成
                notifyCloseScreenEventArgs.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // Application へNotifyCloseScreenが発生したを通知、
                base.OnEventNotifyCloseScreen(this, notifyCloseScreenEventArgs);
            }
            catch (System.Exception exception)
            {
                // Logs the detailed exception fields and returns normally, like the other report
                // handlers.
                SDKTrace.Fatal(string.Format(
                    "Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                    exception.Message,
                    exception.Source,
                    exception.TargetSite.DeclaringType.FullName,
                    exception.TargetSite.Name),
                    m_MFPLogInfo);
            }

        }

        /// <summary>
        /// [イベント通知]NotifyScreenData処理
        /// 
        /// NotifyScreenData受信時に送信されます。
        /// 本イベントでは、NotifyScreenDataの振る舞いを行います。　　
        /// </summary>
        /// <param name="sender">イベント送信元(null固定)</param>
        /// <param name="e">DevExtロジック向け(SDK層⇒DevExt層)の画面情報変更イベント引数</param> 
        private void OnEventNotifyScreenData(object sender, CMN_MP.DevExtNotifyScreenDataEventArgs e)
        {
            // SdkApp向け(SDK層⇒SdkApp層)の画面情報変更イベント引数を生成
            NotifyScreenDataEventArgs notifyScreenDataEventArgs = new NotifyScreenDataEventArgs();

            // 値を格納
            notifyScreenDataEventArgs.IPAddress = e.IPAddress;
            // NotifyScreenData is a request event and reads its version from e.Request before the
            // try block.
            notifyScreenDataEventArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            notifyScreenDataEventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            notifyScreenDataEventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            notifyScreenDataEventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            notifyScreenDataEventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The request goes through EventNotifyScreenDataParameter, while the reply is copied
            // by hand below, as in NotifyCustomData.
            try
            {
                // SdkApp向け(SDK層⇒SdkApp層)の画面情報変更要求を変更要求から生成
                notifyScreenDataEventArgs.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                // Application へNotifyScreenDataが発生したを通知、結果を受け取る
                base.OnEventNotifyScreenData(this, notifyScreenDataEventArgs);

                // SdkApp向け(SDK層⇒SdkApp層)の画面情報変更応答をXML応答へ変換
                if (notifyScreenDataEventArgs.Response != null)
                {
                    // Only Result and ErrorInfo are transferred from the application's reply.
                    e.Response = new CMN_MP_RESEXTNOTIFYSCREENDATA.DevResExtNotifyScreenData();

                    // A reply without a Result yields a device response whose Result stays null.
                    if (notifyScreenDataEventArgs.Response.Result != null)
                    {
                        e.Response.Result = new CMN_IFRESULT.Result();
                        e.Response.Result.ResultInfo = notifyScreenDataEventArgs.Response.Result.ResultInfo;

                        if (notifyScreenDataEventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new CMN_IFRESULT.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = notifyScreenDataEventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = notifyScreenDataEventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // NotifyScreenData応答結果チェック＆変換
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing reply is answered with an NG result, using the same description as
                    // an exception, without a log entry.
                    e.Response = new CMN_MP_RESEXTNOTIFYSCREENDATA.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                }
            }
            catch (System.Exception exception)
            {
                // Replaces the reply after an exception, so the device sees ResultInfo "2" and
                // Code "1".
                e.Response = new CMN_MP_RESEXTNOTIFYSCREENDATA.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is applied last, after every branch above.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }



        /// <summary>
        /// 実アプリケーションがNG（2）を返した場合に返却する
        /// 「アプリケーションエラー」の結果を生成する。
        /// </summary>
        /// <param name="description">Descriptionで付与する文字列</param>
        /// <returns>「アプリケーションエラー」の結果</returns>
        private CMN_IFRESULT.Result GetNackResultByApplicationError(string description)
        {
            // Builds a new result on each call, so no two responses share a result object.
            CMN_IFRESULT.Result result = new CMN_IFRESULT.Result();

            // ResultInfo "2" marks the result as NG; it is the same value
            // CheckNackResultByApplication tests for.
            result.ResultInfo = "2"; // NG
            // A new ErrorInfo is always attached, so a generated NG result never lacks a code or
            // description.
            result.ErrorInfo = new CMN_MP.IF.Common.ResultNS.ErrorInfo();
            // Code "1" matches the code CheckNackResultByApplication forces on application NG
            // results, so generated errors and application errors report the same code.
            result.ErrorInfo.Code = "1"; // アプリケーションエラー
            // The description is fixed text with the caller's detail appended at the end. For
            // example, the authenticate handler's text ends up after the fixed part.
            result.ErrorInfo.Description = "Application Error\\\\" +
                                           "Please try again later,\\or contact a system administrator.\\" +
                                           "\\[Detail]\\" + description;
            // The caller assigns the returned object to e.Response.Result and does not modify it
            // further.
            return result;
        }

        /// <summary>
        /// 実アプリケーション応答結果チェック＆変換
        /// 
        /// </summary>
        /// <param name="result">結果</param>
        /// <returns></returns>
        protected CMN_IFRESULT.Result CheckNackResultByApplication(CMN_IFRESULT.Result result)
        {
            // 結果が2（NG）の場合
            if (result != null && result.ResultInfo == "2")
            {
                // An NG result without ErrorInfo gets a new one so the code can be set, and its
                // Description stays unset.
                if (result.ErrorInfo == null)
                {
                    // The object is changed in place, so the caller's reply object holds the new
                    // ErrorInfo too.
                    result.ErrorInfo = new CMN_IFRESULT.ErrorInfo();
                }
                // コード番号は必ずアプリケーションエラー
                result.ErrorInfo.Code = "1";
            }

            // The same object is returned, possibly modified. For example, ResultInfo "2" with
            // Code "5" and a description comes back with Code "1" and the same description. A null
            // result, or any ResultInfo string other than exactly "2", passes through unchanged.
            return result;
        }


        /// <summary>
        /// 機能情報を取得します。
        /// </summary>
        /// <value>機能情報</value>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Each read builds a new FunctionVersion from the manager's setting, so changing the
            // returned object does not change the configured version.
            get
            {
                IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                // The setting is read on every access, so a later change to
                // DeviceCommunicationSetting shows up on the next read.
                functionVersion.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                // Only ApplicationType, Major, Minor and Special are copied into the returned
                // object.
                return functionVersion;
            }

        }

    }
}
