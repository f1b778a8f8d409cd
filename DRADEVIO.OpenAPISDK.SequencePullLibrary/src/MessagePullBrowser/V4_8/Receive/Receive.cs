/*
 * Bridges the device-side extended-function events raised by the 4.8 message library's
 * MainControlManager to the SDK-level event handlers in the DevReqManager base class.
 * StartReceiveEventControl starts reception on the manager and then subscribes one private handler
 * per event, and StopReceiveEventControl stops reception and removes the same handlers. Each
 * request handler copies the function version from the device request, converts the request into
 * SDK types, calls the matching base handler so the application can fill in a response, converts
 * that response back and forces any Nack to error code "1". If the application throws, the handler
 * builds a Nack reply instead, and in a finally block it stamps the reply with the function
 * version from the manager's device communication setting. The report handlers (Disconnect,
 * JobStatus, NotifyCloseScreen) produce no reply and only log exceptions.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Convert;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtStartJobNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_8.Receive
{
    /// <summary>
    /// Device extended function notification receive class.
    /// </summary>
    internal class Receive: DevReqManager
    {
        /// <summary>
        /// Set only by the constructor; supplies the events subscribed below and the
        /// DeviceCommunicationSetting whose function version is stamped on every reply and returned
        /// by the FunctionVersion property.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.MainControlManager m_Main;

        /// <summary>
        /// Stores the manager without subscribing to anything; events flow only after
        /// StartReceiveEventControl is called.
        /// </summary>
        public Receive(DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.MainControlManager main)
        { m_Main = main; }

        /// <summary>
        /// Reception is started on m_Main before the handlers are attached, and isCreateCache is
        /// passed through unchanged. Calling this twice without StopReceiveEventControl in between
        /// adds each handler a second time, so each event would then be handled twice.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        { 
            //ログ出力
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo); 
            
            //Event受付を開始する
            m_Main.StartReceiveEventControl(isCreateCache);

            //Eventハンドラの登録
            m_Main.EventAuthenticate += OnEventAuthenticate;
            m_Main.EventGetData += OnEventGetData;
            m_Main.EventGetScreen += OnEventGetScreen;
            // Connect and Disconnect are handled inline below rather than through a Convert
            // parameter class.
            m_Main.EventConnect += OnEventConnect;
            m_Main.EventDisconnect += OnEventDisconnect;
            m_Main.EventJobStatus += OnEventJobStatus;
            m_Main.EventSetPrintLimitation += OnEventSetPrintLimitation;
            m_Main.EventStartJob += OnEventStartJob;
            m_Main.EventNotifyCloseScreen += OnEventNotifyCloseScreen;
            m_Main.EventCloseScreen += OnEventCloseScreen;
            // Eleven handlers are attached here; StopReceiveEventControl must remove exactly the
            // same set.
            m_Main.EventConfirmStartJob += OnEventConfirmStartJob;
        }

        /// <summary>
        /// Parameterless overload; it is equivalent to StartReceiveEventControl(false).
        /// </summary>
        public override void StartReceiveEventControl()
        {
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stops reception on m_Main, then detaches the handlers. Removing a handler that was never
        /// attached leaves the event unchanged, so calling this before Start does not disturb the
        /// subscriptions.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            //ログ出力
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo); 
            
            //Event受付を終了する
            m_Main.StopReceiveEventControl();

            //Eventハンドラの開放
            m_Main.EventAuthenticate -= OnEventAuthenticate;
            // This list must stay in step with StartReceiveEventControl; any handler left attached
            // keeps firing after reception is stopped.
            m_Main.EventGetData -= OnEventGetData;
            m_Main.EventGetScreen -= OnEventGetScreen;
            m_Main.EventConnect -= OnEventConnect;
            m_Main.EventDisconnect -= OnEventDisconnect;
            m_Main.EventJobStatus -= OnEventJobStatus;
            m_Main.EventSetPrintLimitation -= OnEventSetPrintLimitation;
            m_Main.EventStartJob -= OnEventStartJob;
            m_Main.EventNotifyCloseScreen -= OnEventNotifyCloseScreen;
            m_Main.EventCloseScreen -= OnEventCloseScreen;
            m_Main.EventConfirmStartJob -= OnEventConfirmStartJob;
        }

        #region private event

        /// <summary>
        /// OnEventAuthenticate
        /// </summary>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            //ログ出力
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The device library's event args are not passed to the application; a new SDK-level
            // args object is filled from them instead.
            AuthenticateEventArgs newEvent = new AuthenticateEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The version is copied field by field into a new object. These reads happen before
            // the try block, so the catch below does not cover them.
            newEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            
            try
            {
                // Converts the device request into the SDK request type that the application
                // handler receives.
                newEvent.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // The base handler raises the SDK event to the application, which is expected to
                // set newEvent.Response.
                base.OnEventAuthenticate(this, newEvent);

                // Converts the application's response back into the device reply type.
                // CheckNackResultByApplication then forces the error code to "1" whenever the
                // result is a Nack.
                e.Response = EventAuthenticateParameter.ToResMessage(newEvent.Response);
                //通信機器拡張用プロトコルとして成功した場合
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                e.Response = new DevResExtAuthenticate();
                // Any exception from conversion or from the application becomes a Nack reply with
                // code "1", built by GetNackResultByApplicationError, and the exception message is
                // logged as fatal.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            { e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; }
        }

        /// <summary>
        /// OnEventGetData
        /// </summary>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same flow as OnEventAuthenticate, except that no trace line is written on entry.
            GetDataEventArgs newEvent = new GetDataEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            newEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Conversion goes through EventGetDataParameter in both directions, so any new
                // fields must be mapped there, not here.
                newEvent.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, newEvent);

                e.Response = EventGetDataParameter.ToResMessage(newEvent.Response);
                //通信機器拡張用プロトコルとして成功した場合
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                e.Response = new DevResExtGetData();
                // The detail text names the event, so the device reply shows which handler failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            { e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; }
        }

        /// <summary>
        /// OnEventGetScreen
        /// </summary>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Screen requests follow the same convert, call, convert-back sequence as
            // OnEventAuthenticate.
            GetScreenEventArgs newEvent = new GetScreenEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            newEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                newEvent.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, newEvent);

                // The application's GetScreen response is translated back by
                // EventGetScreenParameter before the Nack check is applied.
                e.Response = EventGetScreenParameter.ToResMessage(newEvent.Response);
                //通信機器拡張用プロトコルとして成功した場合
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            { e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; }
        }

        /// <summary>
        /// OnEventConnect
        /// </summary>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect is converted inline: nested objects are rebuilt only when present on the
            // device request.
            ConnectEventArgs newEvent = new ConnectEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            newEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //SDKLib.Event.ConnectEventArgsの設定作業
                newEvent.Request = new ReqConnect();
                // A missing ApplicationRegistration stays null in the SDK request rather than
                // becoming an empty object.
                if (null != e.Request.ApplicationRegistration)
                {
                    newEvent.Request.ApplicationRegistration = new ApplicationRegistration();
                    newEvent.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    newEvent.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    newEvent.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Only DeviceID is carried over from DeviceInformation.
                if (null != e.Request.DeviceInformation)
                {
                    newEvent.Request.DeviceInformation = new DeviceInformation();
                    newEvent.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                //response.ContinueIdInformationは設定無し(Message)
                newEvent.Request.Langcode = e.Request.Langcode;

                // After this call, newEvent.Response may be null if the application did not set
                // it; that case is handled in the else branch.
                base.OnEventConnect(this, newEvent);

                // When the application leaves Response null, a Nack reply is built instead.
                if (null != newEvent.Response)
                {
                    // Only Result and Session are copied into the device reply. A null Result
                    // stays null, and CheckNackResultByApplication returns null for it unchanged.
                    e.Response = new DevResExtConnect();
                    if (null != newEvent.Response.Result)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = newEvent.Response.Result.ResultInfo;
                        // Example: the application returns ResultInfo "2" with ErrorInfo Code "5".
                        // The code and description are copied here, then the Nack check rewrites
                        // the code to "1" and keeps the description.
                        if (null != newEvent.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = newEvent.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = newEvent.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Session is copied only when the application supplied one, so a successful
                    // connect without a session sends none.
                    if (null != newEvent.Response.Session)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = newEvent.Response.Session.ID;
                    }

                    //通信機器拡張用プロトコルとして成功した場合
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response is answered with the same Nack, code "1", that
                    // the other handlers use for exceptions.
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (System.Exception ex)
            {
                // Unlike the other handlers, the exception is not logged here. Its details go into
                // the reply's ErrorInfo Description instead, with Message, Source, declaring type
                // and method name separated by backslash characters, and the result is set to
                // ResultInfo "2" and Code "1".
                e.Response = new DevResExtConnect();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:"
                    + "\\Message: {0}"
                    + "\\Source : {1}"
                    + "\\Type   : {2}"
                    + "\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            { e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; }
        }

        /// <summary>
        /// OnEventDisconnect
        /// </summary>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the application is notified but nothing is sent back, so
            // there is no Response and no finally block.
            DisconnectEventArgs newEvent = new DisconnectEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The version comes from e.Report rather than e.Request, as this event carries a
            // report.
            newEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Only Node from ApplicationRegistration, DeviceID from DeviceInformation and the
                // Session ID are carried over, each only when present.
                newEvent.Report = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (null != e.Report.ApplicationRegistration)
                {
                    newEvent.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    newEvent.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (null != e.Report.DeviceInformation)
                {
                    newEvent.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    newEvent.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (null != e.Report.Session)
                {
                    newEvent.Report.Session = new Session();
                    newEvent.Report.Session.ID = e.Report.Session.ID;
                }
                // Exceptions from the application are logged with their details and then
                // swallowed, so the device library's caller never sees them.
                base.OnEventDisconnect(this, newEvent);
            }
            catch (System.Exception ex)
            {
                //ログ出力
                SDKTrace.Fatal(string.Format("Application exception occurred:"
                    + "\\Message: {0}"
                    + "\\Source : {1}"
                    + "\\Type   : {2}"
                    + "\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// OnEventJobStatus
        /// </summary>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Job status is a report like Disconnect: it is converted, forwarded and never
            // answered.
            JobStatusEventArgs newEvent = new JobStatusEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            newEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // ToRptSdkIF is the report-side counterpart of the ToReqSdkIF conversions used by
                // the request handlers.
                newEvent.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                base.OnEventJobStatus(this, newEvent);
            }
            catch (System.Exception ex)
            {
                //ログ出力
                SDKTrace.Fatal(string.Format("Application exception occurred:"
                    + "\\Message: {0}"
                    + "\\Source : {1}"
                    + "\\Type   : {2}"
                    + "\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// OnEventSetPrintLimitation
        /// </summary>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // Print limitation requests follow the request/response pattern of
            // OnEventAuthenticate.
            SetPrintLimitationEventArgs newEvent = new SetPrintLimitationEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            newEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                newEvent.Request = EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                base.OnEventSetPrintLimitation(this, newEvent);

                // The converted reply replaces e.Response entirely, so any value the device
                // library put there beforehand is discarded.
                e.Response = EventSetPrintLimitationParameter.ToResMessage(newEvent.Response);
                //通信機器拡張用プロトコルとして成功した場合
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                e.Response = new DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            { e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; }
        }

        /// <summary>
        /// OnEventStartJob
        /// </summary>
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // StartJob mixes the two patterns: the request goes through a Convert class, but the
            // response is copied inline as in OnEventConnect.
            StartJobEventArgs newEvent = new StartJobEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            newEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                newEvent.Request = EventStartJobParameter.ToReqSdkIF(e.Request);
                // FileStream is assigned from the device request after conversion, so this value
                // is what the application receives whatever ToReqSdkIF set.
                newEvent.Request.FileStream = e.Request.FileStream;

                base.OnEventStartJob(this, newEvent);

                // As with Connect, a Nack reply is built when the application leaves Response null.
                // Only Result is copied back to the device.
                if (null != newEvent.Response)
                {
                    // The reply starts empty, so only the Result block below reaches the device.
                    e.Response = new DevResExtStartJob();
                    if (null != newEvent.Response.Result)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = newEvent.Response.Result.ResultInfo;
                        if (null != newEvent.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = newEvent.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = newEvent.Response.Result.ErrorInfo.Description;
                        }
                    }

                    //通信機器拡張用プロトコルとして成功した場合
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response gets the same Nack as the catch block below, but
                    // without a log entry.
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (System.Exception ex)
            {
                e.Response = new DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            { e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; }
        }

        /// <summary>
        /// OnEventNotifyCloseScreen
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Screen-close notifications are reports, forwarded to the application without a
            // reply.
            NotifyCloseScreenEventArgs newEvent = new NotifyCloseScreenEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            newEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The conversion class is reached through the Convert namespace qualifier, unlike
                // the other handlers, but the conversion step is the same.
                newEvent.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, newEvent);
            }
            catch (System.Exception ex)
            {
                //ログ出力
                SDKTrace.Fatal(string.Format("Application exception occurred:"
                    + "\\Message: {0}"
                    + "\\Source : {1}"
                    + "\\Type   : {2}"
                    + "\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// OnEventCloseScreen
        /// </summary>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // Screen close requests follow the request/response pattern of OnEventAuthenticate.
            CloseScreenEventArgs newEvent = new CloseScreenEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            newEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                newEvent.Request = EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, newEvent);

                // The reply is built from the application's response by EventCloseScreenParameter.
                e.Response = EventCloseScreenParameter.ToResMessage(newEvent.Response);
                //通信機器拡張用プロトコルとして成功した場合
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                e.Response = new DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            { e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; }
        }

        /// <summary>
        /// OnEventConfirmStartJob
        /// </summary>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // Confirm-start-job requests follow the request/response pattern of
            // OnEventAuthenticate; the application's answer is converted by
            // EventConfirmStartJobParameter.
            ConfirmStartJobEventArgs newEvent = new ConfirmStartJobEventArgs();
            newEvent.IPAddress = e.IPAddress;
            //機能バージョンを設定する
            newEvent.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            newEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            newEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            newEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            newEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                newEvent.Request = EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, newEvent);

                e.Response = EventConfirmStartJobParameter.ToResMessage(newEvent.Response);
                //通信機器拡張用プロトコルとして成功した場合
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // A fresh reply replaces whatever partial response existed before the exception.
                e.Response = new DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            { e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion; }
        }
        #endregion

        #region private function
        /// <summary>
        /// Returns the result by Application Error.
        /// </summary>
        /// <param name="description">Exception message.</param>
        /// <returns>Nack(2,1) Result.</returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // Always returns a new Nack, with ResultInfo "2" and Code "1". Example: for "Internal
            // exception.\:GetData Event" the Description becomes the fixed retry text, then
            // "[Detail]", then that string, joined with backslash characters.
            Result result = new Result();
            result.ResultInfo = "2"; //Nack
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1"; //Application Error
            result.ErrorInfo.Description = "Application Error\\\\" +
                "Please try again later,\\" +
                "or contact a system administrator.\\" +
                "\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Results in accordance with the specification of Authentication-Enabled, it overwrites the Application Error.
        /// </summary>
        /// <param name="result">The data of the Result external instruction.</param>
        /// <returns> Result.</returns>
        protected Result CheckNackResultByApplication(Result result)
        {
            //Nackの場合
            if (result != null && result.ResultInfo == "2")
            {
                // The Nack check mutates the object passed in and returns that same instance. When
                // ErrorInfo is missing, it is created with only Code set, so its Description stays
                // unset.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new ErrorInfo();
                }
                // Application Error
                result.ErrorInfo.Code = "1"; 
            }
            // Results that are null or whose ResultInfo is anything other than "2" are returned
            // untouched.
            return result;
        }
        /// <summary>
        /// 機能バージョンを表すクラス
        /// </summary>
        public override FunctionVersion FunctionVersion 
        {
            get
            {
                // A new object is built on every get, so changing the returned value does not
                // alter the FunctionVersion held in the device communication setting.
                FunctionVersion _functionVersion = new FunctionVersion();
                // These fields come from the same setting that the finally blocks stamp onto every
                // reply, so the version reported here matches what the device is sent.
                _functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                _functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                _functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                _functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return _functionVersion;
            }
        }
        #endregion

    }
}
