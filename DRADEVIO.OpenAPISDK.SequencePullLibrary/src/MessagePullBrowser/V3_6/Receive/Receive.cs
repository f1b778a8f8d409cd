/*
 * Relays device-side requests and reports from a MainControlManager to the handlers inherited from
 * DevReqManager, and turns the replies into device messages. StartReceiveEventControl starts the
 * manager receiving and then subscribes eleven private handlers to its events.
 * StopReceiveEventControl stops it and then removes the same eleven. Each handler copies the
 * sender's IP address and function version into an SDK event-args object, converts the request or
 * report, and calls the matching base handler. Request handlers convert the reply into e.Response,
 * replace it with a NACK result on an exception, and stamp the locally configured function version
 * in finally. Report handlers only log exceptions and set no response.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS;
using SDKConverter = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Convert;
using ReqConnectIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using RptDisconnectIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS;
using SdkSessionIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using MessageSessionIF = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_6.Receive
{
    /// <summary>
    /// 受信制御クラス
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Manager that raises the device events and holds DeviceCommunicationSetting. Every
        /// handler and the FunctionVersion property read the configured function version from it,
        /// so it must be set before any event arrives.
        /// </summary>
        private MessagePullBrowser3_6Library.MainControlManager m_Main;

        #region 関数(public)
        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">MainControlクラス</param>
        public Receive(MessagePullBrowser3_6Library.MainControlManager main)
        {
            // The reference is stored as given and not checked. The start and stop methods and
            // every handler dereference it.
            m_Main = main;
        }
        #endregion

        #region 関数(public abstract)
        /// <summary>
        /// 受信開始制御
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Traces the call using this object's runtime type name and the method name found by
            // reflection, so a subclass shows up under its own name.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is started before the handlers are attached. Any event it raises before
            // the subscriptions below run has no handler from this class.
            m_Main.StartReceiveEventControl(isCreateCache);
            //機器通信情報イベントに登録
            m_Main.EventAuthenticate += new MessagePullBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData += new MessagePullBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessagePullBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessagePullBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessagePullBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus += new MessagePullBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventSetPrintLimitation += new MessagePullBrowser3_6Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new MessagePullBrowser3_6Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCloseScreen += new MessagePullBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen += new MessagePullBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new MessagePullBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }

        /// <summary>
        /// 受信開始制御
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Starting without an argument is the same as starting with isCreateCache set to
            // false.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信停止制御
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Teardown runs in the reverse order of StartReceiveEventControl: receiving is stopped
            // first, then the handlers are detached.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Stops the manager before unsubscribing, so the manager stops receiving before the
            // handlers are detached.
            m_Main.StopReceiveEventControl();
            //機器通信情報イベントから登録解除
            m_Main.EventAuthenticate -= new MessagePullBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Removing a newly created delegate works because delegates compare equal when they
            // have the same target and method. Each removal undoes the matching addition. If Start
            // was called twice, each Stop removes only one of the two subscriptions.
            m_Main.EventGetData -= new MessagePullBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessagePullBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessagePullBrowser3_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessagePullBrowser3_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus -= new MessagePullBrowser3_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventSetPrintLimitation -= new MessagePullBrowser3_6Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new MessagePullBrowser3_6Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCloseScreen -= new MessagePullBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen -= new MessagePullBrowser3_6Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new MessagePullBrowser3_6Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }
        #endregion

        #region イベント受信
        /// <summary>
        /// 認証要求受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">認証要求引数</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Only this handler writes an entry-trace line; the other handlers do not.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The SDK args are built from the incoming message before the try. These copies expect
            // e.Request and its FunctionVersion to be present, because an exception here happens
            // outside the try/catch/finally below.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // A new FunctionVersion gets the four fields copied one by one, so the SDK args do not
            // share the message's FunctionVersion object.
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the device request into the SDK request shape. Any exception from the
                // conversion, the base handler or the reply conversion falls into the catch and
                // becomes a NACK reply.
                args.Request = SDKConverter.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                //イベント受信
                base.OnEventAuthenticate(this, args);

                // The reply is whatever the base handler left in args.Response, converted back
                // into the device message form.
                e.Response = SDKConverter.EventAuthenticateParameter.ToResMessage(args.Response);
                // If the converted result is a NACK, its error code is forced to the
                // application-error value; other results are left unchanged.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // On any exception the reply is replaced by a fresh message that carries only a
                // NACK result. The exception message is written to the fatal log rather than sent
                // to the device.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success and the exception path. It overwrites the reply's
                // version with this side's configured version, not the one in the request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 書類データ要求受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">書類データ要求引数</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same flow as authentication: copy the address and version, convert, call the base
            // handler, convert the reply, check for a NACK. This handler does not trace its entry.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Conversion happens inside the try, so a malformed request produces a NACK reply
                // instead of an unhandled exception.
                args.Request = SDKConverter.EventGetDataParameter.ToReqSdkIF(e.Request);

                //イベント受信
                base.OnEventGetData(this, args);

                // args.Response is converted as the base handler left it. The null case is handled
                // explicitly only by the connect and start-job handlers.
                e.Response = SDKConverter.EventGetDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // Fallback reply for any exception in the try; the detail text names this event so
                // replies from different handlers can be told apart.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version whether or not the try succeeded.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面要求受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">画面要求引数</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Screen requests follow the same convert, dispatch and convert-back sequence as the
            // data request handler.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the device screen request into the SDK form before dispatch.
                args.Request = SDKConverter.EventGetScreenParameter.ToReqSdkIF(e.Request);

                //イベント受信
                base.OnEventGetScreen(this, args);

                // Converts the SDK reply and then applies the NACK error-code check.
                e.Response = SDKConverter.EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // A failure anywhere in the try replaces the reply with a NACK whose detail names
                // the GetScreen event.
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Reply version comes from the manager's settings, not from the incoming request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// コネクト要求受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">コネクト要求引数</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect is mapped field by field here instead of through a converter class. Only the
            // name, number and node of the application registration, the device ID and the
            // language code are carried over.
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // An empty ReqConnect is created first, so the application always receives a
                // request object even when the optional parts are missing.
                eventArgs.Request = new ReqConnect();
                // Application registration is optional. When it is absent, the SDK request's
                // ApplicationRegistration is left unset rather than filled with an empty object.
                if (null != e.Request.ApplicationRegistration)
                {
                    eventArgs.Request.ApplicationRegistration = new ReqConnectIF.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Device information is treated the same way: it is copied only when present, and
                // only the DeviceID is carried over.
                if (null != e.Request.DeviceInformation)
                {
                    eventArgs.Request.DeviceInformation = new ReqConnectIF.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                eventArgs.Request.Langcode = e.Request.Langcode;

                //イベント受信
                base.OnEventConnect(this, eventArgs);

                // When the application leaves Response null, a Nack reply is built instead.
                if (null != eventArgs.Response)
                {
                    // The reply is rebuilt from the application's Response. Only Result
                    // (ResultInfo plus optional ErrorInfo code and description) and the session ID
                    // are carried over.
                    e.Response = new DevResExtConnect();
                    // A Response without a Result leaves e.Response.Result null.
                    // CheckNackResultByApplication then passes null through unchanged.
                    if (null != eventArgs.Response.Result)
                    {
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (null != eventArgs.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID is converted from the SDK session type to the message session
                    // type. If the application set no session, the reply has none.
                    if (null != eventArgs.Response.Session)
                    {
                        e.Response.Session = new MessageSessionIF.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }
                    // Applies the NACK rule after copying. For example, ResultInfo "2" with
                    // ErrorInfo code "5" leaves with code "1", and the description is kept.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application Response gets the same NACK reply built by
                    // GetNackResultByApplicationError, with the detail naming the Connect event.
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception exception)
            {
                // Unlike the other request handlers, this catch builds the NACK result inline. It
                // puts the exception's message, source, declaring type and method name into the
                // reply description instead of writing them to the fatal log.
                e.Response = new DevResExtConnect();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = "2"; // NACK
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";  // ApplicationError
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", 
                    exception.Message, 
                    exception.Source,
                    exception.TargetSite.DeclaringType.FullName,
                    exception.TargetSite.Name);
            }
            finally
            {
                // The configured version is stamped on the reply in every outcome, including the
                // exception path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ディスコネクト要求受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">ディスコネクト要求引数</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: it has no reply message, so there is no finally block and no
            // version stamping.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // A fresh SDK report is built, and each optional part is copied only when present.
                // The application sees null for any part the device omitted.
                args.Report = new RptDisconnect();
                // Only the Node of the application registration is carried into the disconnect
                // report.
                if (null != e.Report.ApplicationRegistration)
                {
                    args.Report.ApplicationRegistration = new RptDisconnectIF.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (null != e.Report.DeviceInformation)
                {
                    args.Report.DeviceInformation = new RptDisconnectIF.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID is moved from the message session type to the SDK session type so
                // the application can match it to the session it handed out at connect.
                if (null != e.Report.Session)
                {
                    args.Report.Session = new SdkSessionIF.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                //イベント受信
                base.OnEventDisconnect(this, args);
            }
            catch (Exception exception)
            {
                // An exception from the base handler is only logged with its message, source,
                // declaring type and method. Nothing is reported back to the device.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", 
                    exception.Message, 
                    exception.Source,
                    exception.TargetSite.DeclaringType.FullName,
                    exception.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// ジョブ状態変更通知受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">ジョブ状態変更通知引数</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Job status is a report with no reply. The flow is to convert, dispatch to the base
            // handler, and log on failure.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Uses the converter's report mapping (ToRptSdkIF) rather than the request mapping
                // used by request handlers.
                args.Report = SDKConverter.EventJobStatusParameter.ToRptSdkIF(e.Report);

                //イベント受信
                base.OnEventJobStatus(this, args);
            }
            catch (Exception exception)
            {
                // Same detailed fatal log as the disconnect handler; the device receives no
                // response either way.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", 
                    exception.Message, 
                    exception.Source,
                    exception.TargetSite.DeclaringType.FullName,
                    exception.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 印刷制限設定通知受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">印刷制限設定通知引数</param>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // Print limitation is handled as a request with a reply, using the same sequence as
            // the data and screen handlers.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the print-limitation request into the SDK form.
                args.Request = SDKConverter.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                //イベント受信
                base.OnEventSetPrintLimitation(this, args);

                // Converts the application's reply back and applies the NACK error-code check.
                e.Response = SDKConverter.EventSetPrintLimitationParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // Any exception becomes a NACK reply whose detail names the SetPrintLimitation
                // event, and the exception message is logged as fatal.
                e.Response = new DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version on the reply in both outcomes.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ジョブ開始要求受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">ジョブ開始要求引数</param>
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // Start-job uses the converter for the request but copies the reply by hand, like
            // connect.
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // After conversion the file stream is assigned directly from the incoming request.
                // Whatever the converter put in FileStream is replaced, and the application
                // receives the same stream reference the message carries.
                args.Request = SDKConverter.EventStartJobParameter.ToReqSdkIF(e.Request);
                args.Request.FileStream = e.Request.FileStream;

                //イベント受信
                base.OnEventStartJob(this, args);

                // As in connect, a null application Response gets a Nack reply.
                if (null != args.Response)
                {
                    // Only the Result is carried from the application's reply; no other reply
                    // fields are copied.
                    e.Response = new DevResExtStartJob();
                    // A Response whose Result is null gives a reply with a null Result, which the
                    // NACK check passes through.
                    if (null != args.Response.Result)
                    {
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (null != args.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Forces the application-error code on a NACK result, creating ErrorInfo if
                    // the application left it out.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application Response is treated as an error and answered with a NACK
                    // naming the StartJob event.
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception exception)
            {
                // Exceptions give the same NACK as the null-response case, and the exception
                // message is logged as fatal.
                e.Response = new DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Reply version is stamped from the configured setting in every outcome.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面クローズ通知受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">画面クローズ通知引数</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Close-screen notification is a report: it is converted, dispatched and logged on
            // failure, and no reply is built.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Converts the notification with the report-side mapping before dispatch.
                args.Report = SDKConverter.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //イベント受信
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception exception)
            {
                // Logs the exception details as fatal; the device gets no response from this
                // handler.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", 
                    exception.Message, 
                    exception.Source,
                    exception.TargetSite.DeclaringType.FullName,
                    exception.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 画面クローズ要求受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">画面クローズ要求引数</param>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // Close-screen request, unlike the notification above, expects a reply and follows the
            // converter-based request sequence.
            CloseScreenEventArgs args = new CloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the device request to the SDK form for the base handler.
                args.Request = SDKConverter.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                //イベント受信
                base.OnEventCloseScreen(this, args);

                // Converts the application's reply and applies the NACK error-code check.
                e.Response = SDKConverter.EventCloseScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // On failure the reply becomes a NACK naming the CloseScreen event, and the
                // exception message goes to the fatal log.
                e.Response = new DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Configured version is stamped whether or not the try succeeded.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ジョブ確認開始要求受信
        /// </summary>
        /// <param name="sender">イベント送信</param>
        /// <param name="e">ジョブ確認開始要求引数</param>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // Confirm-start-job follows the converter-based request sequence, the same as get-data
            // and close-screen.
            ConfirmStartJobEventArgs args = new ConfirmStartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the confirmation request into the SDK form before calling the base
                // handler.
                args.Request = SDKConverter.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                //イベント受信
                base.OnEventConfirmStartJob(this, args);

                // Converts the application's reply back and applies the NACK error-code check.
                e.Response = SDKConverter.EventConfirmStartJobParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // Any exception becomes a NACK naming the ConfirmStartJob event, with the
                // exception message logged as fatal.
                e.Response = new DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version on the reply in both outcomes.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region 処理
        /// <summary>
        /// アプリケーションエラーのNACK応答を取得
        /// </summary>
        /// <param name="description">異常詳細</param>
        /// <returns>処理結果</returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // Each call returns a new Result, so the NACK results handed out by different handlers
            // never share an object.
            Result result = new Result();
            result.ResultInfo = "2"; // NACK
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";  // ApplicationError
            // The C# literals put one or two backslash characters between the text parts, and the
            // caller's description follows "[Detail]". For example, a get-data failure ends with
            // "[Detail]\Internal exception.\:GetData Event".
            result.ErrorInfo.Description = "Application Error\\\\"
                                     + "Please try again later,\\"
                                     + "or contact a system administrator.\\\\"
                                     + "[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// アプリケーションエラーチェック
        /// </summary>
        /// <param name="result">処理結果</param>
        /// <returns>処理結果</returns>
        protected Result CheckNackResultByApplication(Result result)
        {
            // Only a NACK is touched; any other result value passes through unchanged. For a NACK
            // a missing ErrorInfo is created, and its code is written in place on the object
            // passed in.
            if (result != null && result.ResultInfo == "2")
            {
                // A NACK from the application may arrive without ErrorInfo. One is created so the
                // error code can be set; its Description stays unset.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new ErrorInfo();
                }
                // Overwrites any code the application chose. For example, ResultInfo "2" with code
                // "9" leaves with code "1". A result whose ResultInfo is not "2" is returned
                // untouched, and null is returned as null.
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        /// <summary>
        /// Reports the configured function version as a new FunctionVersion built on each get.
        /// Changing the returned object does not change the setting held by the manager.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // The four fields are copied into a fresh instance rather than returning the
                // setting object itself.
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
