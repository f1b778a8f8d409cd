/*
 * Connects a message pull browser device library to the SDK's DevReqManager. Receive subscribes to
 * the events of a MainControlManager, and for each device event it copies the request or report,
 * the caller's IP address and the function version into the matching SDK event args. It then hands
 * those args to the base class handler and, for request events, turns args.Response back into the
 * device reply, with the configured function version stamped on it in a finally block. Report
 * events (Disconnect, JobStatus, NotifyCloseScreen) send nothing back and only log failures.
 * Exceptions and missing responses become Nack results, and Nack results from the application are
 * normalised by CheckNackResultByApplication.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_9.Receive
{
    /// <summary>
    /// Overrides the start and stop calls and the FunctionVersion property of DevReqManager;
    /// m_MFPLogInfo, used in every trace and log call here, comes from that base class.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// メインコントロール
        /// </summary>
        private MessagePullBrowser4_9Library.MainControlManager m_Main = null;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main">メインコントロール</param>
        public Receive(MessagePullBrowser4_9Library.MainControlManager main)
        {
            // The constructor does not check main for null, and nothing is subscribed here, so no
            // event reaches this object until StartReceiveEventControl runs.
            m_Main = main;
        }

        /// <summary>
        /// イベント受信開始。
        /// </summary>
        /// <param name="isCreateCache">キャッシュ生成フラグ</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace names the runtime type through GetType, so a derived class would log its
            // own name. m_Main is started before the eleven handlers are attached, and each
            // handler is added with +=, so calling this twice without a Stop in between attaches
            // every handler a second time and each event would then be handled twice.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // 親イベントを呼び、EventSetの生成に移る。
            m_Main.StartReceiveEventControl(isCreateCache);

            // 認証イベント
            m_Main.EventAuthenticate += new MessagePullBrowser4_9Library.AuthenticateEventHandler(OnEventAuthenticate);
            // データ取得イベント
            m_Main.EventGetData += new MessagePullBrowser4_9Library.GetDataEventHandler(OnEventGetData);
            // 画面要求イベント
            m_Main.EventGetScreen += new MessagePullBrowser4_9Library.GetScreenEventHandler(OnEventGetScreen);
            // アプリケーション接続
            m_Main.EventConnect += new MessagePullBrowser4_9Library.ConnectEventHandler(OnEventConnect);
            // アプリケーション切断
            m_Main.EventDisconnect += new MessagePullBrowser4_9Library.DisconnectEventHandler(OnEventDisconnect);
            // ジョブステータス報告
            m_Main.EventJobStatus += new MessagePullBrowser4_9Library.JobStatusEventHandler(OnEventJobStatus);
            // プリント制限情報設定
            m_Main.EventSetPrintLimitation += new MessagePullBrowser4_9Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            // ジョブ開始通知
            m_Main.EventStartJob += new MessagePullBrowser4_9Library.StartJobEventHandler(OnEventStartJob);
            // 画面終了通知
            m_Main.EventNotifyCloseScreen += new MessagePullBrowser4_9Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            // 画面終了要求
            m_Main.EventCloseScreen += new MessagePullBrowser4_9Library.CloseScreenEventHandler(OnEventCloseScreen);
            // ジョブ開始確認
            m_Main.EventConfirmStartJob += new MessagePullBrowser4_9Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }

        /// <summary>
        /// イベント受信開始。
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Passes false, so the parameterless overload never asks m_Main to create a cache; the
            // flag is otherwise forwarded unchanged.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント受信終了。
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Traces the call in the same reflection-based form as the start method.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // m_Main is stopped before the handlers are detached. Removing with a new delegate
            // instance works because delegates compare equal by target and method, and removing a
            // handler that was never added does nothing, so Stop without a prior Start is harmless
            // here.
            m_Main.StopReceiveEventControl();

            // 認証イベント
            m_Main.EventAuthenticate -= new MessagePullBrowser4_9Library.AuthenticateEventHandler(OnEventAuthenticate);
            // データ取得イベント
            m_Main.EventGetData -= new MessagePullBrowser4_9Library.GetDataEventHandler(OnEventGetData);
            // 画面要求イベント
            m_Main.EventGetScreen -= new MessagePullBrowser4_9Library.GetScreenEventHandler(OnEventGetScreen);
            // アプリケーション接続
            m_Main.EventConnect -= new MessagePullBrowser4_9Library.ConnectEventHandler(OnEventConnect);
            // アプリケーション切断
            m_Main.EventDisconnect -= new MessagePullBrowser4_9Library.DisconnectEventHandler(OnEventDisconnect);
            // ジョブステータス報告
            m_Main.EventJobStatus -= new MessagePullBrowser4_9Library.JobStatusEventHandler(OnEventJobStatus);
            // プリント制限情報設定
            m_Main.EventSetPrintLimitation -= new MessagePullBrowser4_9Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            // ジョブ開始通知
            m_Main.EventStartJob -= new MessagePullBrowser4_9Library.StartJobEventHandler(OnEventStartJob);
            // 画面終了通知
            m_Main.EventNotifyCloseScreen -= new MessagePullBrowser4_9Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            // 画面終了要求
            m_Main.EventCloseScreen -= new MessagePullBrowser4_9Library.CloseScreenEventHandler(OnEventCloseScreen);
            // ジョブ開始確認
            m_Main.EventConfirmStartJob -= new MessagePullBrowser4_9Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }

        /// <summary>
        /// Authenticateイベント発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Only this handler writes an entry trace; the other handlers start directly with
            // building their args.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            
            // Every handler follows the same order: copy the IP address and function version,
            // convert the request inside try, call the base handler, convert args.Response back,
            // and stamp the function version in finally.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // The function version is rebuilt field by field from the device request. These copies
            // sit outside the try, so an exception here leaves the handler without setting
            // e.Response and is not turned into a Nack.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter creates args.Request, so the file stream can only be attached
                // after it; the stream object itself is passed on, not read or copied here.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                args.Request.FileStream = e.Request.FileStream;

                // The base class handler receives the filled args; whatever it leaves in
                // args.Response is what gets converted back on the next line.
                base.OnEventAuthenticate(this, args);

                // The application's response is converted to the device type first, and only then
                // is its Result passed through CheckNackResultByApplication, which needs the
                // device-side Result type.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any exception from conversion, the base handler or the response check replaces a
                // partly built e.Response with a fresh reply holding a generic Nack; only
                // ex.Message is logged.
                e.Response = new MessagePullBrowser4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and on the caught-exception path, so each reply sent after the
                // try carries the function version from m_Main's communication setting, not the
                // one the device sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        /// <summary>
        /// GetDataイベント発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same flow as OnEventAuthenticate but with no entry trace and no file stream to
            // attach.
            GetDataEventArgs args = new GetDataEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the device request into the SDK request before the application sees it;
                // failure here falls into the catch below.
                args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                
                base.OnEventGetData(this, args);

                // The converted response gets its Result normalised so a Nack from the application
                // always carries error code "1".
                e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception the reply becomes a fresh GetData response with the generic
                // Nack, and the exception message is logged as fatal.
                e.Response = new MessagePullBrowser4_9Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version on the reply on both the success and the
                // exception path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        /// <summary>
       /// GetScreenイベント発生
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Screen requests follow the same converter-based flow as GetData.
            GetScreenEventArgs args = new GetScreenEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The request is converted before the base handler runs, so the application only
                // sees the SDK form.
                args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                
                base.OnEventGetScreen(this, args);

                // The response conversion and the Nack check happen in this order, as in the other
                // converter-based handlers.
                e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A failed screen request still produces a reply, holding the generic Nack with
                // GetScreen in its detail text.
                e.Response = new MessagePullBrowser4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Each reply that leaves this handler carries m_Main's configured function
                // version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        /// <summary>
        /// Connectイベント発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect copies its request and response by hand instead of through a converter.
            ConnectEventArgs args = new ConnectEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A new SDK request is always created; ApplicationRegistration and
                // DeviceInformation are copied only when the device sent them, so absent parts
                // stay null for the application, while Langcode is copied as is.
                args.Request = new IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                args.Request.Langcode = e.Request.Langcode;

                // After this call args.Response may be null, which the branch below turns into a
                // Nack.
                base.OnEventConnect(this, args);
                // Unlike the converter-based handlers, this one converts by hand and answers with
                // a Nack when the application returns no response. Each nested part
                // (Result, ErrorInfo, Session) is copied only when it is present, so absent parts
                // stay null on the device reply.
                if(args.Response != null)
                {
                    // If the application returned a Response but no Result, e.Response.Result
                    // stays null, and CheckNackResultByApplication returns that null unchanged.
                    e.Response = new MessagePullBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect ();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePullBrowser4_9Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePullBrowser4_9Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MessagePullBrowser4_9Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }

                    // Example: an application Result with ResultInfo "2" and no ErrorInfo leaves
                    // here with a new ErrorInfo whose Code is "1" and whose Description is unset.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing application response is answered with the same generic Nack text
                    // used for exceptions, even though no exception was raised.
                    e.Response = new MessagePullBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // Unlike the other request handlers, this catch builds the Nack inline and writes
                // the exception details into the reply instead of logging them.
                e.Response = new MessagePullBrowser4_9Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessagePullBrowser4_9Library.IF.Common.ResultNS.Result();
                // Uses the same ResultInfo "2" and Code "1" pair that
                // GetNackResultByApplicationError produces.
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessagePullBrowser4_9Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // The detail lists the message, source, declaring type and method name of the
                // exception, separated by literal backslash characters.
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", 
                    ex.Message , ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name );
            }
            finally
            {
                // The function version is stamped on the reply on the success, null-response and
                // exception paths alike.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        /// <summary>
        /// Disconnectイベント発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the device expects no reply, so there is no response
            // handling and no finally block.
            DisconnectEventArgs args = new DisconnectEventArgs();

            // As in the request handlers, these copies sit outside the try, here reading from
            // e.Report.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The report is rebuilt by hand; only the Node of ApplicationRegistration is
                // carried over, and each nested part is copied only when present.
                args.Report = new IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // The application is notified through the base handler; nothing it sets is read
                // back.
                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // Failures are only logged, with message, source, declaring type and method name;
                // the device is not told about them.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
            return;
        }

        /// <summary>
        /// JobStatusイベント発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report like Disconnect: converted, passed to the application, and
            // nothing is sent back.
            JobStatusEventArgs args = new JobStatusEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The converter builds the SDK report; an exception here skips the base handler
                // and is only logged.
                args.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // The application sees the job status through the base handler; no response is
                // read afterwards.
                base.OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                // Logs the same exception detail format used by the other report handlers.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
            return;
        }

        /// <summary>
        /// SetPrintLimitationイベント発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // Print limitation settings follow the converter-based request flow.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the device request so the application receives the SDK form.
                args.Request = Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                base.OnEventSetPrintLimitation(this, args);

                // The converted reply has its Result normalised before it is sent.
                e.Response = Convert.EventSetPrintLimitationParameter.ToResMessage(args.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // An exception yields a fresh reply with the generic Nack naming
                // SetPrintLimitation, and the message is logged as fatal.
                e.Response = new MessagePullBrowser4_9Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version on every reply built above.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        /// <summary>
       /// StartJobイベント発生
       /// </summary>
       /// <param name="sender"></param>
       /// <param name="e"></param>
        void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // StartJob mixes both styles: the request goes through a converter, while the response
            // is copied by hand as in OnEventConnect.
            StartJobEventArgs args = new StartJobEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The file stream is attached after conversion because args.Request only exists
                // once the converter has returned it.
                args.Request = Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                args.Request.FileStream = e.Request.FileStream;

                // The application's decision on the job comes back through args.Response, checked
                // for null next.
                base.OnEventStartJob(this, args);
                if (args.Response != null)
                {
                    // Only Result and its ErrorInfo are copied back; the reply has no Session,
                    // unlike Connect.
                    e.Response = new MessagePullBrowser4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePullBrowser4_9Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePullBrowser4_9Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Normalises a Nack from the application so its ErrorInfo exists and has Code
                    // "1"; a null Result passes through as null.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing application response and an exception produce the same Nack text,
                    // so the two cases cannot be told apart from the reply.
                    e.Response = new MessagePullBrowser4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                // The exception path also logs ex.Message as fatal, which the null-response path
                // does not.
                e.Response = new MessagePullBrowser4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps m_Main's function version on the reply on every path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        /// <summary>
        /// NotifyCloseScreenイベント発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report: the device is only informed and gets no reply.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Converted by the report converter; a conversion failure is logged and the
                // application is not called.
                args.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // The base handler passes the notification on to the application; nothing is read
                // back.
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                // Logs message, source, declaring type and method name of the failure.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
            return;
        }

        /// <summary>
        /// CloseScreenイベント発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // CloseScreen is a request from the device and uses the converter-based flow.
            CloseScreenEventArgs args = new CloseScreenEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the close request before the application sees it.
                args.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, args);

                // The application's reply is converted and its Nack normalised, in that order.
                e.Response = Convert.EventCloseScreenParameter.ToResMessage(args.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // An exception yields a fresh reply with the generic Nack naming CloseScreen, and
                // the message is logged as fatal.
                e.Response = new MessagePullBrowser4_9Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // The reply always leaves with the configured function version when the try has
                // produced one.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        /// <summary>
        /// ConfirmStartJobイベント発生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob uses the same converter-based request flow as GetData.
            ConfirmStartJobEventArgs args = new ConfirmStartJobEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the confirmation request into the SDK form.
                args.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, args);

                // Converts the application's answer and normalises any Nack in it.
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // An exception yields a fresh reply with the generic Nack naming ConfirmStartJob,
                // and the message is logged as fatal.
                e.Response = new MessagePullBrowser4_9Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured function version on the reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        /// <summary>
        /// アプリケーション異常情報の取得。
        /// </summary>
        /// <param name="description">詳細情報</param>
        MessagePullBrowser4_9Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a new Result each time, so callers may change it without affecting other
            // replies.
            MessagePullBrowser4_9Library.IF.Common.ResultNS.Result result = new MessagePullBrowser4_9Library.IF.Common.ResultNS.Result();
            // "2" is the same ResultInfo value that CheckNackResultByApplication looks for, so a
            // result built here passes that check with its fields unchanged.
            result.ResultInfo = "2";
            result.ErrorInfo = new MessagePullBrowser4_9Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The C# escapes produce literal backslashes: two after "Application Error", one
            // before the detail. For "Internal exception.\\:GetData Event" the description ends
            // with a backslash, "[Detail]", another backslash and then the caller's text as
            // written.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// NackエラーのDescription部に詳細情報を設定。
        /// </summary>
        /// <param name="result">Result</param>
        /// <returns>Result</returns>
        protected MessagePullBrowser4_9Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessagePullBrowser4_9Library.IF.Common.ResultNS.Result result)
        {
            // Only a non-null result whose ResultInfo is exactly "2" is changed; null, or any
            // other ResultInfo, is returned as is.
            if (result != null && result.ResultInfo == "2")
            {
                // Creates ErrorInfo when the application left it out, so the code below can always
                // set Code; an existing Description is kept.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new MessagePullBrowser4_9Library.IF.Common.ResultNS.ErrorInfo();
                }
                // Forces Code to "1" even when the application set another code.
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        /// <summary>
        /// メインコントロールのFunctionVersionプロパティを取得
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                IF.Common.FunctionVersionNS.FunctionVersion call_function;
                // Returns a new object filled from m_Main's setting on every call, so setting
                // fields on the result does not alter the configured version.
                call_function = new IF.Common.FunctionVersionNS.FunctionVersion();
                call_function.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                call_function.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                call_function.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                call_function.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return call_function;
            }
        }

    }
}
