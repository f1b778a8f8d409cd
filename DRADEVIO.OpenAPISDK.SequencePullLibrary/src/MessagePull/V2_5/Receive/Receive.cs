/*
 * Connects the MessagePull 2.5 library's device events to the SDK's device-request events and
 * carries the application's answers back to the library. Starting reception first starts the
 * library's main control object and then attaches one private handler to each of its fourteen
 * events. Stopping stops the library and detaches the same handlers. Each request handler copies
 * the IP address and function version into SDK arguments, converts the request, calls the base
 * class, converts the reply and checks its result. Exceptions inside the try are logged and
 * answered with a generated failure result. Every request reply carries the device's configured
 * function version.
 */
using System;
using BusinessRule = DRADEVIO.OpenAPISDK.MessagePull2_5Library;
using System.IO;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Receive
{
    /// <summary>
    /// 
    /// - 処理概要
    /// 各イベント用のクラスを具備して、受信を行う。
    /// 
    /// - 備考
    /// 
    /// </summary>
    internal class Receive:DevReqManager
    {
        #region 定数・変数

        #endregion 定数・変数

        #region ローカル変数
        /// <summary>
        /// MessagePull2.5用のメイン制御変数
        /// </summary>
        private BusinessRule.MainControlManager m_Main;

        #endregion ローカル変数

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メイン制御変数</param>
        public Receive(BusinessRule.MainControlManager main)
        {
            // The main control object is held for the lifetime of this instance. It raises every
            // event handled here and supplies the function version that is stamped on replies and
            // returned by FunctionVersion. Both start methods and the property dereference it, so
            // it must not be null.
            m_Main = main;
        }
        #endregion コンストラクタ

        #region パブリック メソッド
        /// <summary>
        /// 受信処理の開始
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Writes a trace entry built from the runtime class name and this method's name. On
            // this class the entry reads "Call Receive.StartReceiveEventControl Method". A
            // subclass would show its own name in the entry.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // isCreateCache is passed to the library unchanged; this class never reads it. The
            // library is started before any handler is attached.
            m_Main.StartReceiveEventControl(isCreateCache);

            //He must it carry out after running StartReceiveEventControl.
            m_Main.EventAuthenticate += OnEventAuthenticate;
            // Each += appends a delegate even if the same handler is already attached. Calling
            // this method twice without a stop in between would make every handler run twice per
            // event, so pair each start with exactly one stop.
            m_Main.EventGetControlData += OnEventGetControlData;
            m_Main.EventGetData += OnEventGetData;
            m_Main.EventGetScreen += OnEventGetScreen;
            m_Main.EventConnect += OnEventConnect;
            m_Main.EventDisconnect += OnEventDisconnect;
            m_Main.EventGetApplicationConfiguration += OnEventGetApplicationConfiguration;
            m_Main.EventJobStatus += OnEventJobStatus;
            m_Main.EventDeleteObject += OnEventDeleteObject;
            m_Main.EventSetPrintLimitation += OnEventSetPrintLimitation;
            m_Main.EventStartJob += OnEventStartJob;
            m_Main.EventNotifyCustomData += OnEventNotifyCustomData;
            m_Main.EventNotifyCloseScreen += OnEventNotifyCloseScreen;
            m_Main.EventNotifyScreenData += OnEventNotifyScreenData;
        }

        /// <summary>
        /// 受信処理の開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Starts reception with isCreateCache set to false. It goes through the overload
            // above, so tracing, start order and subscription stay in one place.
            StartReceiveEventControl(false);
        }


        /// <summary>
        /// 受信処理の停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);            
            // Stopping mirrors starting: the library is stopped first, and then the same fourteen
            // handlers are detached. Each -= removes one attached copy of the delegate, so one
            // stop undoes one start.
            m_Main.StopReceiveEventControl();

            //本来ならStopReceiveEventControl実行後に行う
            m_Main.EventAuthenticate -= OnEventAuthenticate;
            m_Main.EventGetControlData -= OnEventGetControlData;
            m_Main.EventGetData -= OnEventGetData;
            m_Main.EventGetScreen -= OnEventGetScreen;
            m_Main.EventConnect -= OnEventConnect;
            m_Main.EventDisconnect -= OnEventDisconnect;
            m_Main.EventGetApplicationConfiguration -= OnEventGetApplicationConfiguration;
            m_Main.EventJobStatus -= OnEventJobStatus;
            m_Main.EventDeleteObject -= OnEventDeleteObject;
            m_Main.EventSetPrintLimitation -= OnEventSetPrintLimitation;
            m_Main.EventStartJob -= OnEventStartJob;
            m_Main.EventNotifyCustomData -= OnEventNotifyCustomData;
            m_Main.EventNotifyCloseScreen -= OnEventNotifyCloseScreen;
            m_Main.EventNotifyScreenData -= OnEventNotifyScreenData;
        }
        #endregion パブリックメソッド

        #region protected メソッド
        /// <summary>
        /// 機器要求イベントリスナ(認証)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventAuthenticate(object sender, BusinessRule.DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call "+ GetType().Name +"."+ System.Reflection.MethodBase.GetCurrentMethod().Name +" Method" , m_MFPLogInfo);

            // s is the SDK-side argument object given to the base class. The application fills
            // s.Response during that call, and this handler converts it into e.Response, which is
            // the object it leaves for the library.
            AuthenticateEventArgs s;
            s = new AuthenticateEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            // The request's function version is copied field by field into a new SDK
            // FunctionVersion, so the application sees the version the device sent. These reads
            // need e.Request and its FunctionVersion to be set. They sit before the try, so the
            // catch below does not cover them.
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the library request into the SDK request type. If the converter throws,
                // control goes straight to the catch, and the base class is never called for this
                // event.
                s.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // イベント処理
                base.OnEventAuthenticate(this, s);

                // Runs after the base class returns, so s.Response holds whatever the application
                // set. Converting it gives the library response. The result check then forces the
                // error code of any result marked "2" to "1", and leaves every other result as it
                // is.
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert.EventAuthenticateParameter.ToResMessage(s.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // Conversion, application and result-check errors all end here. Any partial reply
                // is dropped. A fresh response carries only the generated failure result, whose
                // detail text names the event, here "Authenticate Event".
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "Authenticate Event");
                // Only the exception message is logged, at fatal level. The exception is not
                // rethrown, so the library gets the failure reply rather than an exception.
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both paths, after the try or the catch has set e.Response. It overwrites
                // any version the application returned with the device's configured version from
                // the main control settings. The version from the request reaches only
                // s.FunctionVersion.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(制御情報取得)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventGetControlData(object sender, BusinessRule.DevExtGetControlDataEventArgs e)
        {
            
            // Uses the same steps as the authentication handler for control-data requests: copy
            // the IP address and version, convert, call the base class, convert back and check the
            // result.
            GetControlDataEventArgs s = new GetControlDataEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert.EventGetControlDataParameter parameter = new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert.EventGetControlDataParameter();
                s.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // イベント処理
                base.OnEventGetControlData(this, s);

                // The application's control-data reply is converted back into the library type. If
                // the converter throws, the catch replaces the reply with the failure result.
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert.EventGetControlDataParameter.ToResMessage(s.Response);

                // A null Result comes back from the check as null. Only a result marked "2" is
                // changed.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // The failure reply is a new empty control-data response. Its only content is the
                // generated result, and the finally then adds the function version.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "GetControlData Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the device's configured function version to whichever reply was built.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(データ取得)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventGetData(object sender, BusinessRule.DevExtGetDataEventArgs e)
        {
            // The data request follows the authentication flow, plus one extra step that carries
            // the application's file stream into the reply.
            GetDataEventArgs s = new GetDataEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the library data request for the application; the reverse conversion
                // follows the base-class call.
                s.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // イベント処理
                base.OnEventGetData(this, s);

                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert.EventGetDataParameter.ToResMessage(s.Response);
                // The file stream is assigned from the application's response after conversion,
                // not by the converter. If s.Response is null, reading FileStream throws, and the
                // catch sends the failure result instead.
                e.Response.FileStream = s.Response.FileStream;
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // A new response replaces the one built in the try, so the stream assigned there
                // is not part of the failure reply.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "GetData Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the configured function version to both the normal reply and the failure
                // reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(画面生成情報取得)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventGetScreen(object sender, BusinessRule.DevExtGetScreenEventArgs e)
        {
            // Screen requests use the same converter-based flow as authentication.
            GetScreenEventArgs s = new GetScreenEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The unqualified Convert must keep resolving to the V2_5 converter classes that
                // the earlier handlers name in full, and not to System.Convert from the using
                // directive.
                s.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                // イベント処理
                base.OnEventGetScreen(this, s);

                // Converts the screen data the application set into the library response. The
                // result check comes next.
                e.Response = Convert.EventGetScreenParameter.ToResMessage(s.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // A fresh empty screen response replaces any partial reply and carries only the
                // failure result.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "GetScreen Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the configured function version to the screen reply on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(アプリケーション接続要求)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventConnect(object sender, BusinessRule.DevExtConnectEventArgs e)
        {
            // Unlike the converter-based handlers, the connect handler maps both the request and
            // the response by hand.
            ConnectEventArgs s = new ConnectEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {                
                // A new SDK request is always created. Its ApplicationRegistration and
                // DeviceInformation parts are created only when the library request has them, so
                // the application sees null for each absent part.
                s.Request = new SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    s.Request.ApplicationRegistration = new SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    // Name, No and Node are the only registration fields copied into the SDK
                    // request.
                    s.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    s.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    s.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    s.Request.DeviceInformation = new SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    // DeviceID is the only device field passed to the application.
                    s.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is assigned directly, so a null language code reaches the application
                // as null.
                s.Request.Langcode = e.Request.Langcode;

                base.OnEventConnect(this, s);

                // If the application leaves Response null, the standard Nack is sent instead.
                if (s.Response != null)
                {
                    // The reply is rebuilt from new library objects. It copies ResultInfo, the
                    // error Code and Description, and the session ID.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // When the application gives no Result, Result stays null, and
                    // CheckNackResultByApplication below passes it through.
                    if (s.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.Result();
                        // ResultInfo is copied as the application set it. For example, "2" with
                        // error code "7" becomes "2" with code "1" after the check below, and the
                        // description is kept.
                        e.Response.Result.ResultInfo = s.Response.Result.ResultInfo;
                        if (s.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = s.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = s.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // A session object is created only when the application supplied one, and its
                    // ID is the only field copied.
                    if (s.Response.Session != null)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = s.Response.Session.ID;
                    }
                    // Normalises the rebuilt result. A null result stays null, and a result marked
                    // "2" gets code "1".
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // This reply uses the same generated text as the exception path. Nothing is
                    // logged here, because no exception occurred.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "Connect Event");
                }
            }
            catch (Exception exception)
            {
                // An exception from the copying or from the application gives a fresh connect
                // response with the generated failure result.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "Connect Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the configured function version to the connect reply on every path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(アプリケーション切断通知)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventDisconnect(object sender, BusinessRule.DevExtDisconnectEventArgs e)
        {
            // A disconnect is a report, so this handler sets no response and has no finally block.
            DisconnectEventArgs s = new DisconnectEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            // The version is read from e.Report rather than e.Request. As in the request handlers,
            // these reads come before the try.
            s.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Report parts are created only when the library report has them. Only Node is
                // kept from the registration.
                s.Report = new SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    s.Report.ApplicationRegistration = new SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    s.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    s.Report.DeviceInformation = new SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    s.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    s.Report.Session = new SequencePullLibrary.IF.Common.SessionNS.Session();
                    // The session ID lets the application match this disconnect to the session it
                    // returned from a connect reply.
                    s.Report.Session.ID = e.Report.Session.ID;
                }
                // The application handles the disconnect through the base class; nothing is read
                // back afterwards.
                base.OnEventDisconnect(this, s);
            }
            catch (System.Exception exception)
            {
                // Errors are logged with the message, the source, and the declaring type and name
                // of the method that threw. The exception is then swallowed, so the library's
                // event call returns normally.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                    exception.Message,
                    exception.Source,
                    exception.TargetSite.DeclaringType.FullName,
                    exception.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(設定値取得)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventGetApplicationConfiguration(object sender, BusinessRule.DevExtGetApplicationConfigurationEventArgs e)
        {

            // Configuration requests use the same converter-based flow as authentication.
            GetApplicationConfigurationEventArgs s = new GetApplicationConfigurationEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the configuration request into the SDK form before the application sees
                // it.
                s.Request = Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                // イベント処理
                base.OnEventGetApplicationConfiguration(this, s);

                // Converts the configuration values the application set into the library response.
                // The result check comes next.
                e.Response = Convert.EventGetApplicationConfigurationParameter.ToResMessage(s.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // A new empty configuration response carries only the failure result when anything
                // in the try throws.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "GetApplicationConfiguration Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the configured function version to the configuration reply on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(ジョブステータス通知)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventJobStatus(object sender, BusinessRule.DevExtJobStatusEventArgs e)
        {
            // Job status is a report, so this handler builds no reply and has no finally block.
            JobStatusEventArgs s = new JobStatusEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Reports use ToRptSdkIF, and there is no reverse conversion because nothing is
                // returned.
                s.Report = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_5.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // イベント処理
                base.OnEventJobStatus(this, s);
            }
            catch (System.Exception exception)
            {
                // Uses the same detailed fatal log as the disconnect handler, and the exception is
                // swallowed.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}",
                        exception.Message, 
                        exception.Source,
                        exception.TargetSite.DeclaringType.FullName,
                        exception.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(ジョブフォルダオブジェクト削除通知)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventDeleteObject(object sender, BusinessRule.DevExtDeleteObjectEventArgs e)
        {

            // Delete requests use the same converter-based flow as authentication.
            DeleteObjectEventArgs s = new DeleteObjectEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the delete request into the SDK form before the application sees it.
                s.Request = Convert.EventDeleteObjectParameter.ToReqSdkIF(e.Request);

                // イベント処理
                base.OnEventDeleteObject(this, s);

                // Converts the application's answer to the delete request and checks its result.
                e.Response = Convert.EventDeleteObjectParameter.ToResMessage(s.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // A fresh delete response carries only the generated failure result.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "DeleteObject Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the configured function version to the delete reply on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(印刷課金情報設定要求)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventSetPrintLimitation(object sender, BusinessRule.DevExtSetPrintLimitationEventArgs e)
        {

            // Print-limitation requests use the same converter-based flow as authentication.
            SetPrintLimitationEventArgs s = new SetPrintLimitationEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the print-limitation request into the SDK form before the application
                // sees it.
                s.Request = Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                // イベント処理
                base.OnEventSetPrintLimitation(this, s);

                // Converts the application's print-limitation answer back into the library type
                // before the result check.
                e.Response = Convert.EventSetPrintLimitationParameter.ToResMessage(s.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // A fresh print-limitation response carries only the generated failure result.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "SetPrintLimitation Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the configured function version to the print-limitation reply on both
                // paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(Sendジョブ開始要求)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventStartJob(object sender, BusinessRule.DevExtStartJobEventArgs e)
        {
            // Start-job requests carry a file stream in and rebuild the reply by hand, like the
            // connect handler.
            StartJobEventArgs s = new StartJobEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                s.Request = Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // The request's file stream is attached after conversion, so the application reads
                // the same stream that the library request holds.
                s.Request.FileStream = e.Request.FileStream;
                // イベント処理
                base.OnEventStartJob(this, s);

                // Only the message text and the result are copied back; a null Response gets the
                // standard Nack.
                if (s.Response != null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();

                    // A Message object is created only when the application set one, and Value is
                    // its only copied field.
                    if (s.Response.Message != null)
                    {
                        e.Response.Message = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = s.Response.Message.Value;
                    }

                    if (s.Response.Result != null)
                    {
                        // The result is rebuilt from new library objects, so the application's own
                        // result object is not placed in the library reply.
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = s.Response.Result.ResultInfo;
                        if (s.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = s.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = s.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Normalises the rebuilt result. A null result stays null, and a result marked
                    // "2" gets code "1".
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null response from the application gets the same failure text as the
                    // exception path, but nothing is logged.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "StartJob Event");
                }
            }
            catch (Exception exception)
            {
                // An exception from conversion or from the application gives a fresh start-job
                // response with the failure result.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "StartJob Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the configured function version to the start-job reply on every path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ
        /// (カスタムデータ送信)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventNotifyCustomData(object sender, BusinessRule.DevExtNotifyCustomDataEventArgs e)
        {
            // Custom-data requests are converted on the way in, and their reply result is rebuilt
            // by hand.
            NotifyCustomDataEventArgs s = new NotifyCustomDataEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the custom-data request into the SDK form before the application sees
                // it.
                s.Request = Convert.EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                // イベント処理
                base.OnEventNotifyCustomData(this, s);

                // Result and error info are copied into new library objects; when Result is null
                // it stays null in the reply.
                if (s.Response != null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();

                    if (s.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = s.Response.Result.ResultInfo;
                        if (s.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = s.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = s.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Normalises the rebuilt result; a result marked "2" gets code "1".
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null response from the application gets the generated failure result
                    // without a log entry.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "NotifyCustomData Event");
                }
            }
            catch (Exception exception)
            {
                // An exception from conversion or from the application gives a fresh custom-data
                // response with the failure result.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "NotifyCustomData Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the configured function version to the custom-data reply on every path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(画面終了通知)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventNotifyCloseScreen(object sender, BusinessRule.DevExtNotifyCloseScreenEventArgs e)
        {

            // Close-screen notices are reports, so this handler builds no reply and has no finally
            // block.
            NotifyCloseScreenEventArgs s = new NotifyCloseScreenEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Converts the close-screen report with the report converter before the base-class
                // call.
                s.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // イベント処理
                base.OnEventNotifyCloseScreen(this, s);
            }
            catch (System.Exception exception)
            {
                // Uses the same detailed fatal log as the other report handlers, and the exception
                // is swallowed.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\" +
                        "Message: {0}\\" +
                        "Source : {1}\\" +
                        "Type   : {2}\\" +
                        "Name   : {3}",
                        exception.Message,
                        exception.Source,
                        exception.TargetSite.DeclaringType.FullName,
                        exception.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 機器要求イベントリスナ(送信先リスト要求)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventNotifyScreenData(object sender, BusinessRule.DevExtNotifyScreenDataEventArgs e)
        {

            // Screen-data requests are handled like custom data: the request is converted on the
            // way in, and the reply result is rebuilt by hand.
            NotifyScreenDataEventArgs s = new NotifyScreenDataEventArgs();
            s.IPAddress = e.IPAddress;
            s.FunctionVersion = new FunctionVersion();
            s.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            s.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            s.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            s.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the screen-data request into the SDK form before the application sees
                // it.
                s.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                // イベント処理
                base.OnEventNotifyScreenData(this, s);

                if (s.Response != null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    // Only the result is carried back. The reply has no other fields copied from
                    // the application's response.
                    if (s.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = s.Response.Result.ResultInfo;
                        if (s.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = s.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = s.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Normalises the rebuilt result; a result marked "2" gets code "1".
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null response from the application gets the generated failure result
                    // without a log entry.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "NotifyScreenData Event");
                }
            }
            catch (Exception exception)
            {
                // An exception from conversion or from the application gives a fresh screen-data
                // response with the failure result.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:" + "NotifyScreenData Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Adds the configured function version to the screen-data reply on every path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 処理失敗応答生成。
        /// </summary>
        /// <param name = "description">処理失敗の rmsg ドキュメントの Error/Description 要素の内容。</param>
        /// <returns>処理失敗応答のディレクティブ型インスタンス </returns>
        private BusinessRule.IF.Common.ResultNS.Result GetNackResultByApplicationError(String description)
        {
            // Builds a new result on each call, so a reply never shares its result object with
            // another reply.
            BusinessRule.IF.Common.ResultNS.Result result = new BusinessRule.IF.Common.ResultNS.Result();

            // Sets ResultInfo to "2", the same value that CheckNackResultByApplication looks for.
            result.ResultInfo = "2";

            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.ErrorInfo();
            // Code "1" matches the code that CheckNackResultByApplication forces onto every result
            // marked "2".
            result.ErrorInfo.Code = "1";
            // The description starts with a fixed application-error text, then "[Detail]", then
            // the caller's text. For "Internal exception.\:Connect Event", it ends with
            // "[Detail]\Internal exception.\:Connect Event".
            result.ErrorInfo.Description = "Application Error\\\\" + "Please try again later,\\or contact a system administrator.\\" + "\\" + "[Detail]\\" + description;

            return result;
        }

        /// <summary>
        /// Nack。
        /// </summary>
        /// <param name="result">IF情報 処理結果。</param>
        /// <returns>処理失敗応答のディレクティブ型インスタンス </returns>
        protected BusinessRule.IF.Common.ResultNS.Result CheckNackResultByApplication(
            DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.Result result)
        {
            // Any result marked "2" has its code forced to "1", whatever code the application set.
            // A null result is returned as null, and a "2" with no ErrorInfo is given a new one.
            if (result != null && result.ResultInfo == "2")
            {
                // A result marked "2" with no error info gets an empty one, so the code can be
                // set. No Description is added here.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.Common.ResultNS.ErrorInfo();
                }
                // Nack応答のerrorinfo要素のcode属性に「1」を設定
                result.ErrorInfo.Code = "1";
            }

            // Returns the same object it received, changed in place. Callers assign it back to the
            // Result it came from.
            return result;
        }

        #endregion protected メソッド

        #region public property
        /// <summary>
        /// デバイス機能バージョン
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get 
            {
                // Each read builds a new FunctionVersion and copies four fields from the main
                // control settings. Setting fields on the returned object therefore leaves the
                // settings unchanged. The handlers' finally blocks instead attach the settings'
                // own instance to each reply.
                FunctionVersion functionVersion = new FunctionVersion();
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return functionVersion;
            }
        }
        #endregion
    }
}
