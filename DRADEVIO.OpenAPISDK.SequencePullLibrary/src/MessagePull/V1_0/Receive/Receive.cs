/*
 * Connects a device-side message library to the SDK's application-facing events for the
 * message-pull sequence at function version 1.0. Start attaches a handler to each of eleven events
 * on the main control manager. Each handler copies the device's request or report into SDK event
 * args, passes them to the matching base-class method, and for requests converts the application's
 * response back onto the device event args. Request handlers turn any exception into an error
 * response and then stamp the configured function version on the reply. Report handlers
 * (Disconnect, JobStatus) have nothing to send back and only log failures; the manager given to
 * the constructor is the one piece of shared state.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V1_0.Receive
{
    /// <summary>
    /// Each handler passes its converted args to the base class through the matching base.OnEvent
    /// call and reads the response from those same args afterwards. The logging context
    /// m_MFPLogInfo used throughout also comes from the base class.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        ///入出力データ制御クラス
        /// </summary>
        private MessagePull1_0Library.MainControlManager m_Main;
        /// <summary>
        ///コンストラクタ
        /// </summary>
        /// <param name="main"></param>
        public Receive(MessagePull1_0Library.MainControlManager main)
        {
            // The manager is stored without a check; Start, Stop, every handler and the
            // FunctionVersion property dereference it, so a null here only fails when one of those
            // runs.
            m_Main = main;

        }

        /// <summary>
        /// イベント受信開始
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace uses the runtime type name, so a derived class appears under its own name
            // in the log.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + (MethodBase.GetCurrentMethod().Name) + " Method", m_MFPLogInfo);

            // Receiving is started on the manager before the handlers are attached. isCreateCache
            // is passed through unchanged and has no other use in this class.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Each += adds one more delegate. Calling Start twice without a Stop in between
            // attaches every handler twice, and each device event would then be processed twice,
            // with the second pass overwriting the first response.
            m_Main.EventAuthenticate += new MessagePull1_0Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new MessagePull1_0Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessagePull1_0Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessagePull1_0Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessagePull1_0Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessagePull1_0Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MessagePull1_0Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new MessagePull1_0Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject += new MessagePull1_0Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation += new MessagePull1_0Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new MessagePull1_0Library.StartJobEventHandler(OnEventStartJob);
        }

        /// <summary>
        /// イベント受信開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload is the same as starting with isCreateCache false.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント受信停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + (MethodBase.GetCurrentMethod().Name) + " Method", m_MFPLogInfo);

            // Receiving is stopped on the manager first, and the handlers are detached after that.
            m_Main.StopReceiveEventControl();
            // Removing with a newly created delegate works because delegate removal compares
            // target object and method, not delegate instance. Removing a handler that was never
            // added has no effect, so Stop without a prior Start does not throw here.
            m_Main.EventAuthenticate -= new MessagePull1_0Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new MessagePull1_0Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MessagePull1_0Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessagePull1_0Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessagePull1_0Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessagePull1_0Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new MessagePull1_0Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new MessagePull1_0Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject -= new MessagePull1_0Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation -= new MessagePull1_0Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new MessagePull1_0Library.StartJobEventHandler(OnEventStartJob);
        }



        #region イベント受信
        /// <summary>
        /// 認証の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">認証イベント発生オブジェクト</param>
        private void OnEventAuthenticate(object sender, MessagePull1_0Library.DevExtAuthenticateEventArgs e)
        {
            // Request handlers begin by building the SDK args: the IP address and a new
            // FunctionVersion whose four fields are copied from the device request. This runs
            // before the try, so a null e.Request or e.Request.FunctionVersion throws out of the
            // handler instead of producing an error response.
            AuthenticateEventArgs evtArgs = new AuthenticateEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {

                // The converter works in both directions. ToReqSdkIF fills evtArgs.Request from
                // the device request, and ToResMessage writes the application's evtArgs.Response
                // into e.Response; both use ref parameters so the converter can replace the target
                // object.
                MessagePull.V1_0.Convert.EventAuthenticateParameter authenticateParameter = new MessagePull.V1_0.Convert.EventAuthenticateParameter();
                authenticateParameter.ToReqSdkIF(e.Request, ref evtArgs.Request);
                // Control passes to the application here. Anything thrown by the conversion before
                // it, the application or the conversion after it is caught below.
                base.OnEventAuthenticate(this, evtArgs);
                authenticateParameter.ToResMessage(evtArgs.Response, ref e.Response);
                // The converted result goes through the shared check before it reaches the device;
                // a null result stays null.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The response is rebuilt empty rather than reused, so the device receives only
                // the error result and none of the fields a failed conversion may have
                // half-written.
                e.Response = new MessagePull1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text names the event, so the message shown on the device identifies
                // the failing handler. The exception message itself goes only to the fatal trace.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after both success and failure. It overwrites any FunctionVersion the
                // converter or application placed on the reply with the configured one, so the
                // device gets this side's version rather than an echo of the version it sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 制御情報取得の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">制御情報取得イベント発生オブジェクト</param>
        private void OnEventGetControlData(object sender, MessagePull1_0Library.DevExtGetControlDataEventArgs e)
        {
            // Same flow as Authenticate, for control-data requests: copy the version, convert the
            // request, call the base, convert the response back, then normalize the result.
            GetControlDataEventArgs evtArgs = new GetControlDataEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {

                MessagePull.V1_0.Convert.EventGetControlDataParameter param = new MessagePull.V1_0.Convert.EventGetControlDataParameter();
                param.ToReqSdkIF(e.Request, ref evtArgs.Request);
                // The application fills evtArgs.Response during this call; ToResMessage below
                // reads whatever it left there.
                base.OnEventGetControlData(this, evtArgs);
                param.ToResMessage(evtArgs.Response, ref e.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // As with Authenticate, a failure anywhere in the try replaces the whole device
                // response with an error-only one.
                e.Response = new MessagePull1_0Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 入力データ取得の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">入力データ取得イベント発生オブジェクト</param>
        private void OnEventGetData(object sender, MessagePull1_0Library.DevExtGetDataEventArgs e)
        {
            // Same request flow as Authenticate, for input-data requests, using the GetData
            // converter.
            GetDataEventArgs evtArgs = new GetDataEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {

                MessagePull.V1_0.Convert.EventGetDataParameter param = new MessagePull.V1_0.Convert.EventGetDataParameter();
                param.ToReqSdkIF(e.Request, ref evtArgs.Request);
                base.OnEventGetData(this, evtArgs);
                param.ToResMessage(evtArgs.Response, ref e.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The empty GetData response carries only the error result; the finally step then
                // adds the configured version.
                e.Response = new MessagePull1_0Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion =m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面遷移情報取得の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">画面遷移情報取得イベント発生オブジェクト</param>
        private void OnEventGetScreen(object sender, MessagePull1_0Library.DevExtGetScreenEventArgs e)
        {
            // Same request flow as Authenticate, for screen requests, using the GetScreen
            // converter.
            GetScreenEventArgs evtArgs = new GetScreenEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {

                MessagePull.V1_0.Convert.EventGetScreenParameter param = new MessagePull.V1_0.Convert.EventGetScreenParameter();
                param.ToReqSdkIF(e.Request, ref evtArgs.Request);
                base.OnEventGetScreen(this, evtArgs);
                param.ToResMessage(evtArgs.Response, ref e.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Failure path identical in shape to the other request handlers, with the event
                // name GetScreen in the detail text.
                e.Response = new MessagePull1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 接続の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">接続イベント発生オブジェクト</param>
        private void OnEventConnect(object sender, MessagePull1_0Library.DevExtConnectEventArgs e)
        {
            // Connect uses no converter class; the request and the response are both copied field
            // by field below.
            ConnectEventArgs evtArgs = new ConnectEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A new ReqConnect is built. Nested parts are created only when the device sent
                // them, so the application sees null for an absent ApplicationRegistration or
                // DeviceInformation rather than an empty object.
                evtArgs.Request = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    evtArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    evtArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    evtArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    evtArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    evtArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    evtArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied as it is, null included.
                evtArgs.Request.Langcode = e.Request.Langcode;
                base.OnEventConnect(this, evtArgs);
                // The device response is built from the application's response; if it set none,
                // the standard error result is sent.
                if (evtArgs.Response != null)
                {
                    // The device response is rebuilt from scratch. Only the result (ResultInfo,
                    // error code and description) and the session ID are copied from the
                    // application's response.
                    e.Response = new MessagePull1_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // If the application left Result null, none is copied here, and the check
                    // below passes a null result through unchanged.
                    if (evtArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessagePull1_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = evtArgs.Response.Result.ResultInfo;
                        if (evtArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull1_0Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = evtArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = evtArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Session is created only when the application supplied one; only its ID is
                    // carried over.
                    if (evtArgs.Response.Session != null)
                    {
                        e.Response.Session = new MessagePull1_0Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = evtArgs.Response.Session.ID;
                    }
                    // The check runs on the copied result, so a ResultInfo of "2" from the
                    // application reaches the device with error code "1".
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing response is treated as an application error: the device gets the
                    // same error result as for an exception, but nothing is written to the trace.
                    e.Response = new MessagePull1_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                e.Response = new MessagePull1_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // As in the other request handlers, the configured version is set last, on
                // success, on a missing response and on an exception.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 切断の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">切断イベント発生オブジェクト</param>
        private void OnEventDisconnect(object sender, MessagePull1_0Library.DevExtDisconnectEventArgs e)
        {

            // Disconnect is a report: the version is read from e.Report, and because there is no
            // device response to fill, the handler has no error response and no finally step.
            DisconnectEventArgs evtArgs = new DisconnectEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // For a disconnect only Node is copied from ApplicationRegistration, while Connect
                // also copies Name and No.
                evtArgs.Report = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    evtArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    evtArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    evtArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    evtArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // Session is copied into a new SDK Session object only when the device reported
                // one; otherwise it stays null for the application.
                if (e.Report.Session != null)
                {
                    evtArgs.Report.Session = new IF.Common.SessionNS.Session();
                    evtArgs.Report.Session.ID = e.Report.Session.ID;
                }

                base.OnEventDisconnect(this, evtArgs);
            }
            catch (Exception ex)
            {
                // The exception is only logged, with its message, its source, and the throwing
                // method's declaring type and name taken from TargetSite. The device library gets
                // no sign of the failure from this handler.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// アプリケーション設定情報の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">アプリケーション設定情報取得イベント発生オブジェクト</param>
        private void OnEventGetApplicationConfiguration(object sender, MessagePull1_0Library.DevExtGetApplicationConfigurationEventArgs e)
        {
            // Same request flow as Authenticate, for application configuration requests, using its
            // own converter.
            GetApplicationConfigurationEventArgs evtArgs = new GetApplicationConfigurationEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {

                MessagePull.V1_0.Convert.EventGetApplicationConfigurationParameter param = new MessagePull.V1_0.Convert.EventGetApplicationConfigurationParameter();
                param.ToReqSdkIF(e.Request, ref evtArgs.Request);
                base.OnEventGetApplicationConfiguration(this, evtArgs);
                param.ToResMessage(evtArgs.Response, ref e.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Error-only response for the configuration request, named in the detail text as
                // GetApplicationConfiguration.
                e.Response = new MessagePull1_0Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ジョブ状態通知の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">ジョブ状態通知イベント発生オブジェクト</param>
        private void OnEventJobStatus(object sender, MessagePull1_0Library.DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report like Disconnect: the version comes from e.Report and no
            // response is sent back.
            JobStatusEventArgs evtArgs = new JobStatusEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {

                MessagePull.V1_0.Convert.EventJobStatusParameter param = new MessagePull.V1_0.Convert.EventJobStatusParameter();
                // The report-direction conversion ToRptSdkIF is used. No ToResMessage follows
                // because a report has no response.
                param.ToRptSdkIF(e.Report, ref evtArgs.Report);
                base.OnEventJobStatus(this, evtArgs);
            }
            catch (Exception ex)
            {
                // Same logging as Disconnect: failures are traced with TargetSite details and
                // otherwise swallowed.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// オブジェクト削除の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">オブジェクト削除イベント発生オブジェクト</param>
        private void OnEventDeleteObject(object sender, MessagePull1_0Library.DevExtDeleteObjectEventArgs e)
        {
            // Same request flow as Authenticate, for object deletion requests.
            DeleteObjectEventArgs evtArgs = new DeleteObjectEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {

                MessagePull.V1_0.Convert.EventDeleteObjectParameter param = new MessagePull.V1_0.Convert.EventDeleteObjectParameter();
                param.ToReqSdkIF(e.Request, ref evtArgs.Request);
                base.OnEventDeleteObject(this, evtArgs);
                param.ToResMessage(evtArgs.Response, ref e.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Error-only DeleteObject response; the finally step adds the configured version.
                e.Response = new MessagePull1_0Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// プリント制限設定の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">プリント制限設定イベント発生オブジェクト</param>
        private void OnEventSetPrintLimitation(object sender, MessagePull1_0Library.DevExtSetPrintLimitationEventArgs e)
        {
            // Same request flow as Authenticate, for print limitation requests.
            SetPrintLimitationEventArgs evtArgs = new SetPrintLimitationEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {

                MessagePull.V1_0.Convert.EventSetPrintLimitationParameter param = new MessagePull.V1_0.Convert.EventSetPrintLimitationParameter();
                param.ToReqSdkIF(e.Request, ref evtArgs.Request);
                base.OnEventSetPrintLimitation(this, evtArgs);
                param.ToResMessage(evtArgs.Response, ref e.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Error-only SetPrintLimitation response, built the same way as the other request
                // handlers.
                e.Response = new MessagePull1_0Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ジョブ開始の処理
        /// </summary>
        /// <param name="sender">イベント発生オブジェクト</param>
        /// <param name="e">ジョブ開始イベント発生オブジェクト</param>
        private void OnEventStartJob(object sender, MessagePull1_0Library.DevExtStartJobEventArgs e)
        {
            // StartJob mixes both styles: the request goes through a converter, while the response
            // is copied by hand below, as in Connect.
            StartJobEventArgs evtArgs = new StartJobEventArgs();
            evtArgs.IPAddress = e.IPAddress;
            evtArgs.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            evtArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            evtArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            evtArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            evtArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {

                MessagePull.V1_0.Convert.EventStartJobParameter param = new MessagePull.V1_0.Convert.EventStartJobParameter();
                // The converter fills evtArgs.Request first. The stream assignment after it
                // replaces whatever FileStream value the conversion left, so the application gets
                // the device request's own stream object.
                param.ToReqSdkIF(e.Request, ref evtArgs.Request);

                // HTTPReqﾚｽﾎﾟﾝｽﾎﾞﾃﾞｨで受け取った、データパートを判別するためのストリームなど
                evtArgs.Request.FileStream = e.Request.FileStream;

                // evtArgs.Request now holds both the converted fields and the device's stream when
                // the application is called.
                base.OnEventStartJob(this, evtArgs);
                // As with Connect, a null application response gets the standard error result.
                // Only the message value and the result are copied back.
                if (evtArgs.Response != null)
                {
                    e.Response = new MessagePull1_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    // Message is recreated only when the application supplied one, and only its
                    // Value is copied.
                    if (evtArgs.Response.Message != null)
                    {
                        e.Response.Message = new MessagePull1_0Library.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = evtArgs.Response.Message.Value;
                    }
                    // The result is copied the same way as in Connect: ResultInfo always, and
                    // ErrorInfo code and description only when ErrorInfo is present.
                    if (evtArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessagePull1_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = evtArgs.Response.Result.ResultInfo;
                        if (evtArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull1_0Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = evtArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = evtArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The result is normalized after copying, so an application NACK ("2") leaves
                    // with error code "1" whatever code the application chose.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response gets the standard error result without a trace
                    // entry, unlike the exception path below.
                    e.Response = new MessagePull1_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one thrown while the stream was being handed over or
                // from the application, ends in the same error-only response.
                e.Response = new MessagePull1_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set in finally for all three outcomes, after the response object has been
                // replaced where needed.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region Functionバージョン対応
        /// <summary>
        /// アプリケーションエラーのResult生成
        /// </summary>
        /// <param name="description">Description</param>
        /// <returns>Result(MessagePull1_0Library)</returns>
        private MessagePull1_0Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the error result used when the application throws or returns no response:
            // ResultInfo "2", error code "1", and a fixed description with the given detail
            // appended. For example, the detail "Internal exception.\\:GetData Event" becomes the
            // tail of the Description, after the fixed text.
            MessagePull1_0Library.IF.Common.ResultNS.Result result = new MessagePull1_0Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessagePull1_0Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // Plain string concatenation, so a null description adds nothing after the fixed text
            // instead of throwing.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// アプリケーションシーケンスのResult返却値チェック
        /// </summary>
        /// <param name="result">実行結果</param>
        /// <returns>Result(MessagePull1_0Library)</returns>
        protected MessagePull1_0Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessagePull1_0Library.IF.Common.ResultNS.Result result)
        {
            // Whenever the application's result carries ResultInfo "2", the error code sent to the
            // device is forced to "1", whatever code the application set. This is the same pair
            // GetNackResultByApplicationError builds, so the device sees one error code for every
            // application-side rejection. A null result is returned as null, and a result with
            // ResultInfo "2" but no ErrorInfo is given a new one.
            if (result != null && "2".Equals(result.ResultInfo))
            {
                // A NACK without ErrorInfo gets an empty one, so the code can be set on it.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new MessagePull1_0Library.IF.Common.ResultNS.ErrorInfo();
                }
                result.ErrorInfo.Code = "1";
            }
            // The same instance is changed in place and returned; callers assign the return value
            // back, but no copy is made.
            return result;
        }

        /// <summary>
        /// ファンクションバージョン取得
        /// </summary>
        public override  IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get {
                // A new SDK FunctionVersion is built on each read, with its four fields copied
                // from the configured setting. A caller that changes the returned object does not
                // change the setting, and each read reflects the setting as it is at that moment.
                IF.Common.FunctionVersionNS.FunctionVersion result = new IF.Common.FunctionVersionNS.FunctionVersion();
                result.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                result.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                result.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                result.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                
                return result;
            }
        }  
        #endregion
    }
}
