/*
 * Adapts the events raised by a MainControlManager into this SDK's own event args and passes them
 * to the host application through public overloads that raise them. Starting receive control
 * subscribes eleven private handlers to the manager, and stopping removes the same eleven. A
 * request handler copies the IP address and function version, converts the request, raises the
 * host event, converts the host's answer into e.Response, and puts a NACK result there if anything
 * throws. The three report handlers forward the report and only log failures, and FunctionVersion
 * returns a copy of the manager's configured version.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using SdkAuthenticateEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtAuthenticateEventArgs;
using SdkGetDataEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtGetDataEventArgs;
using SdkGetScreenEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtGetScreenEventArgs;
using SdkConnectEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtConnectEventArgs;
using SdkDisconnectEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtDisconnectEventArgs;
using SdkJobStatusEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtJobStatusEventArgs;
using SdkSetPrintLimitationEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtSetPrintLimitationEventArgs;
using SdkStartJobEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtStartJobEventArgs;
using SdkNotifyCloseScreenEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtNotifyCloseScreenEventArgs;
using SdkCloseScreenEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtCloseScreenEventArgs;
using SdkConfirmStartJobEventArgs = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.DevExtConfirmStartJobEventArgs;
using ResultNS = DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.ResultNS;
using FunctionVersionNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_12.Receive
{
    /// <summary>
    /// Receiveクラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// MainControlManagerクラス
        /// </summary>
        private MessagePullBrowser4_12Library.MainControlManager m_Main;
        /// <summary>
        /// Receiveコンストラクタ
        /// </summary>
        /// <param name="main">MainControlManagerクラス</param>
        /// <returns>なし</returns>
        public Receive(MessagePullBrowser4_12Library.MainControlManager main)
            : base()
        {
            // The manager is assigned only here. It is the source of every event this class
            // subscribes to, and of the DeviceCommunicationSetting that stamps each reply and
            // backs the FunctionVersion property.
            m_Main = main;
        }

        /// <summary>
        /// イベント受信制御開始処理(キャッシュ作成要求フラグ指定アリ)
        /// </summary>
        /// <param name="isCreateCache">キャッシュ作成要求フラグ</param>
        /// <returns>なし</returns>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // GetType gives the runtime type, so for a plain Receive instance the traced text is
            // "Call Receive.StartReceiveEventControl Method", while a derived class would log its
            // own name.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The main control manager is started before the handlers are attached.
            // StopReceiveEventControl mirrors this order, stopping it before the handlers are
            // detached.
            m_Main.StartReceiveEventControl(isCreateCache);

            // イベントの追加
            m_Main.EventAuthenticate += new MessagePullBrowser4_12Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Each handler is attached once per call, so calling this twice without a Stop in
            // between makes every device message reach the host twice.
            m_Main.EventGetData += new MessagePullBrowser4_12Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessagePullBrowser4_12Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessagePullBrowser4_12Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessagePullBrowser4_12Library.DisconnectEventHandler(OnEventDisconnect);
            
            // The order of attachment across different events has no effect, because each event
            // keeps its own invocation list. The blank line above only separates the lines.
            m_Main.EventJobStatus += new MessagePullBrowser4_12Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventSetPrintLimitation +=new MessagePullBrowser4_12Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new MessagePullBrowser4_12Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCloseScreen += new MessagePullBrowser4_12Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen += new MessagePullBrowser4_12Library.CloseScreenEventHandler(OnEventCloseScreen);
            // A new device event needs a += here and a matching -= in StopReceiveEventControl.
            // Without the -=, its handler stays attached after a stop and runs again after a
            // restart.
            m_Main.EventConfirmStartJob += new MessagePullBrowser4_12Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }

        /// <summary>
        /// イベント受信制御開始処理
        /// </summary>
        /// <returns>なし</returns>
        public override void StartReceiveEventControl()
        {
            // With no argument the receive control starts without asking for a cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント受信制御終了処理
        /// </summary>
        /// <returns>なし</returns>
        public override void StopReceiveEventControl()
        {
            // Uses the same trace format as the start method, which here gives "Call
            // Receive.StopReceiveEventControl Method".
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            m_Main.StopReceiveEventControl();
            
            // イベントの削除
            m_Main.EventAuthenticate -= new MessagePullBrowser4_12Library.AuthenticateEventHandler(OnEventAuthenticate);
            // A new delegate removes the earlier subscription because delegates compare equal by
            // target and method. Removing one that was never attached does nothing.
            m_Main.EventGetData -= new MessagePullBrowser4_12Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessagePullBrowser4_12Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessagePullBrowser4_12Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessagePullBrowser4_12Library.DisconnectEventHandler(OnEventDisconnect);
            
            m_Main.EventJobStatus -= new MessagePullBrowser4_12Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventSetPrintLimitation -= new MessagePullBrowser4_12Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new MessagePullBrowser4_12Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCloseScreen -= new MessagePullBrowser4_12Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen -= new MessagePullBrowser4_12Library.CloseScreenEventHandler(OnEventCloseScreen);
            // The removals match the additions in StartReceiveEventControl one for one, eleven in
            // all, so a stop leaves none of this object's handlers attached.
            m_Main.EventConfirmStartJob -= new MessagePullBrowser4_12Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }

        /// <summary>
        /// Authenticateイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkAuthenticateEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventAuthenticate(object sender, SdkAuthenticateEventArgs e)
        {
            // Authenticate is the only handler that writes an entry trace. The other handlers go
            // straight to building their event args.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The function version is copied from the device request outside the try block. A
            // request with no FunctionVersion therefore throws out of the handler without sending
            // a NACK reply.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            // The IP address is handed to the host exactly as the manager reported it, with no
            // parsing or check.
            eventArgs.IPAddress = e.IPAddress;
            // A new FunctionVersion of the SDK's own type is filled field by field. The host's
            // args therefore hold their own object, not the device library's instance.
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter turns the device library's request into the SDK interface type.
                // Any exception it throws lands in the catch below and becomes a NACK reply, just
                // as a host failure does.
                eventArgs.Request = MessagePullBrowser.V4_12.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // バイナリコンテンツの転送を追加
                eventArgs.Request.FileStream = e.Request.FileStream; 

                // This calls the public overload that takes the SDK's own event args, which raises
                // the event to the host application. It is not a recursive call to this private
                // handler.
                OnEventAuthenticate(this, eventArgs);

                // Whatever the host left in eventArgs.Response after its handlers return is
                // converted back into the device library's reply type and becomes the reply.
                e.Response = MessagePullBrowser.V4_12.Convert.EventAuthenticateParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // The catch replaces e.Response with a new, empty reply. Anything built in the try
                // block is dropped, and only Result and, in finally, FunctionVersion are filled
                // in.
                e.Response = new MessagePullBrowser4_12Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // Every request handler except Connect reports host failures with error code "129"
                // and a text naming the event. Only the exception message goes to the fatal log.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event", "129");
                SDKTrace.Fatal(ex.Message,  m_MFPLogInfo);
            }
            finally
            {
                // The finally block runs on success and on failure, so every reply carries the
                // version from this side's device communication settings rather than the one the
                // device sent. If e.Response is still null here, for example because the host left
                // it unset and ToResMessage returned null, this line throws out of the handler.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetDataイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkGetDataEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventGetData(object sender, SdkGetDataEventArgs e)
        {
            // GetData follows the Authenticate pattern, with its own converter and reply type, but
            // has no entry trace.
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Only Authenticate and StartJob carry the binary FileStream across after
                // conversion. GetData passes on only what its converter maps.
                eventArgs.Request = MessagePullBrowser.V4_12.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // This raises the host's GetData event. The host answers by setting
                // eventArgs.Response, which is read on the next line.
                OnEventGetData(this, eventArgs);

                e.Response = MessagePullBrowser.V4_12.Convert.EventGetDataParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // On failure the reply has ResultInfo "2", code "129" and the detail text
                // "Internal exception.\:GetData Event" after the fixed message built by
                // GetNackResultByApplicationError.
                e.Response = new MessagePullBrowser4_12Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreenイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">MessagePullBrowser4_12Library.DevExtGetScreenEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventGetScreen(object sender, SdkGetScreenEventArgs e)
        {
            // GetScreen repeats the GetData pattern with its own converter, host event and reply
            // type.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A converter failure here is caught below and turned into a NACK, so the host
                // event is not raised for a request that cannot be converted.
                eventArgs.Request = MessagePullBrowser.V4_12.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                OnEventGetScreen(this, eventArgs);

                e.Response = MessagePullBrowser.V4_12.Convert.EventGetScreenParameter.ToResMessage(eventArgs.Response);

            }
            catch (Exception ex)
            {
                // The NACK detail names the GetScreen event, so the device-side text shows which
                // handler failed. The exception message goes only to the fatal log.
                e.Response = new MessagePullBrowser4_12Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connectイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkConnectEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventConnect(object sender, SdkConnectEventArgs e)
        {
            // Connect builds the host request by hand rather than through a converter class, and
            // copies only the fields below.
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = new IF.ReqConnectNS.ReqConnect();

                // ApplicationRegistration is created only when the device sent one. When it is
                // absent, the host sees null rather than an empty object. Name, No and Node are
                // copied as they are.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // DeviceInformation follows the same rule: it stays null when absent, and only
                // DeviceID is copied.
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied without a check, so a null from the device reaches the host
                // as null.
                eventArgs.Request.Langcode = e.Request.Langcode;

                // This raises the host's Connect event. The outcome is read from
                // eventArgs.Response after it returns.
                OnEventConnect(this, eventArgs);

                // If the host leaves Response null, a Nack reply is built instead.
                if (eventArgs.Response != null)
                {
                    // The reply is rebuilt field by field. If the host's Response has neither
                    // Result nor Session set, the reply carries only the FunctionVersion added in
                    // finally.
                    e.Response = new MessagePullBrowser4_12Library.IF.DevResExtConnectNS.DevResExtConnect();
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessagePullBrowser4_12Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;

                        // ErrorInfo is copied only when the host set it, so a result without it
                        // leaves ErrorInfo null in the reply.
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePullBrowser4_12Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID chosen by the host goes back to the device. The Disconnect
                    // handler reads a Session ID from device reports in the same field-by-field
                    // way.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new MessagePullBrowser4_12Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }
                }
                else
                {
                    e.Response = new MessagePullBrowser4_12Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // A null host response is handled like a failure, but it goes through the
                    // shared NACK builder, so its code is "129", unlike the inline reply in the
                    // catch below.
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                }
            }
            catch (Exception ex)
            {
                e.Response = new MessagePullBrowser4_12Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessagePullBrowser4_12Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessagePullBrowser4_12Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // The Connect failure reply is built inline instead of through
                // GetNackResultByApplicationError, so it carries error code "1" and the
                // exception's message, source, declaring type and method name, where the other
                // handlers send code "129" and a fixed text. Reading ex.TargetSite.DeclaringType
                // assumes the exception has a target site, and if it has none this line throws
                // inside the catch block.
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            ex.Message,
                                                                            ex.Source,
                                                                            ex.TargetSite.DeclaringType.FullName,
                                                                            ex.TargetSite.Name);
            }
            finally
            {
                // This runs for the success path, the null-response path and the catch path alike,
                // so every Connect reply gets the locally configured version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnectイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkDisconnectEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventDisconnect(object sender, SdkDisconnectEventArgs e)
        {
            // Disconnect carries a report, so there is no reply and no finally block. Only the
            // converted report is handed to the host.
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            // The function version is read from e.Report because this event has no Request.
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Disconnect is a report, so nothing is sent back to the device. A failure in the
                // host is only logged, and the device is not told.
                eventArgs.Report = new IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs.Report.ApplicationRegistration = new SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    // Only Node is carried from ApplicationRegistration for a disconnect, while
                    // Connect also copies Name and No.
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                // DeviceInformation is created only when present, and only DeviceID is copied, as
                // in Connect.
                if (e.Report.DeviceInformation != null)
                {
                    eventArgs.Report.DeviceInformation = new SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The Session is copied only when the device sent one. The host receives its ID,
                // which it can match against the ID returned in its Connect response.
                if (e.Report.Session != null)
                {
                    eventArgs.Report.Session = new SequencePullLibrary.IF.Common.SessionNS.Session();
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }
                // This raises the host's Disconnect event. Any exception from the host is caught
                // below and not rethrown.
                OnEventDisconnect(this, eventArgs);
            }
            catch (Exception ex)
            {
                // The logged text has the same shape as the Connect failure reply. Each "\\" in
                // these normal string literals is one backslash, so the log reads "Application
                // exception occurred:\Message: ..." with one backslash before each label.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            ex.Message,
                                                                            ex.Source,
                                                                            ex.TargetSite.DeclaringType.FullName,
                                                                            ex.TargetSite.Name),
                                                                            m_MFPLogInfo);
            }
        }

        /// <summary>
        /// JobStatusイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkJobStatusEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventJobStatus(object sender, SdkJobStatusEventArgs e)
        {
            // JobStatus is a report like Disconnect, but its report is mapped by a converter class
            // rather than by hand.
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // JobStatus is also a report, with no reply to the device, so a converter or host
                // failure is only logged.
                eventArgs.Report = MessagePullBrowser.V4_12.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                // This raises the host's JobStatus event. Nothing the host sets is read back.
                OnEventJobStatus(this, eventArgs);

            }
            catch (Exception ex)
            {
                // Uses the same log format as Disconnect, with the exception's message, source,
                // declaring type and method name.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            ex.Message,
                                                                            ex.Source,
                                                                            ex.TargetSite.DeclaringType.FullName,
                                                                            ex.TargetSite.Name),
                                                                            m_MFPLogInfo);
            }
        }
        
        /// <summary>
        /// SetPrintLimitationイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkSetPrintLimitationEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventSetPrintLimitation(object sender, SdkSetPrintLimitationEventArgs e)
        {
            // SetPrintLimitation follows the request pattern of GetData: copy version, convert,
            // raise, convert back, NACK on failure.
            SetPrintLimitationEventArgs eventArgs = new SetPrintLimitationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter maps the device request to the SDK type. An exception here skips
                // the host event and yields a NACK.
                eventArgs.Request = MessagePullBrowser.V4_12.Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                OnEventSetPrintLimitation(this, eventArgs);

                // The host's SetPrintLimitation answer is converted back into the device library's
                // reply type.
                e.Response = MessagePullBrowser.V4_12.Convert.EventSetPrintLimitationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // The NACK detail is "Internal exception.\:SetPrintLimitation Event" with code
                // "129".
                e.Response = new MessagePullBrowser4_12Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
        
            finally
            {
                // The version from the local device communication settings is stamped on both the
                // success and the failure reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// StartJobイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkStartJobEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventStartJob(object sender, SdkStartJobEventArgs e)
        {
            // StartJob is a request that also carries binary content, and its reply is built by
            // hand like Connect's.
            StartJobEventArgs eventArgs = new StartJobEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The FileStream is assigned after conversion, so any value the converter placed
                // there is replaced by the device request's own stream.
                eventArgs.Request = MessagePullBrowser.V4_12.Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // バイナリコンテンツの転送を追加
                eventArgs.Request.FileStream = e.Request.FileStream;

                // This raises the host's StartJob event. The answer is read from
                // eventArgs.Response afterwards.
                OnEventStartJob(this, eventArgs);

                // As in Connect, a null Response from the host gets a Nack reply. Only Result is
                // copied back to the
                // device; other fields of the host's StartJob response are not passed on.
                if (eventArgs.Response != null)
                {
                    // Result and ErrorInfo are copied under the same null rules as in Connect.
                    // StartJob has no Session to return.
                    e.Response = new MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessagePullBrowser4_12Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;

                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePullBrowser4_12Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    e.Response = new MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event", "129");
                }
            }
            catch (Exception ex)
            {
                // The catch sends the same NACK text as the null-response branch, so the reply
                // alone does not tell the two cases apart. Only the fatal log entry marks a thrown
                // exception.
                e.Response = new MessagePullBrowser4_12Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCloseScreenイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkNotifyCloseScreenEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventNotifyCloseScreen(object sender, SdkNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report, converted by a converter class and forwarded with no
            // reply.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // NotifyCloseScreen is a report as well, and its failures are only logged.
                eventArgs.Report = MessagePullBrowser.V4_12.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                // This raises the host's NotifyCloseScreen event. Host exceptions are caught below
                // and logged.
                OnEventNotifyCloseScreen(this, eventArgs);

            }
            catch (Exception ex)
            {
                // Uses the same log format as the other report handlers.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                            ex.Message,
                                                                            ex.Source,
                                                                            ex.TargetSite.DeclaringType.FullName,
                                                                            ex.TargetSite.Name),
                                                                            m_MFPLogInfo);
            }
        }

        /// <summary>
        /// CloseScreenイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkCloseScreenEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventCloseScreen(object sender, SdkCloseScreenEventArgs e)
        {
            // CloseScreen is a request that follows the GetData pattern, with its own converter
            // and reply type.
            CloseScreenEventArgs eventArgs = new CloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A converter failure here skips the host event and produces a NACK reply.
                eventArgs.Request = MessagePullBrowser.V4_12.Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                OnEventCloseScreen(this, eventArgs);

                // The host's CloseScreen answer is converted back into the device library's reply
                // type.
                e.Response = MessagePullBrowser.V4_12.Convert.EventCloseScreenParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // The NACK detail names the CloseScreen event, with code "129".
                e.Response = new MessagePullBrowser4_12Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ConfirmStartJobイベント発生時処理
        /// </summary>
        /// <param name="sender">?</param>
        /// <param name="e">SdkConfirmStartJobEventArgs</param>
        /// <returns>なし</returns>
        private void OnEventConfirmStartJob(object sender, SdkConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob is a request that follows the GetData pattern. Unlike StartJob, it
            // carries no FileStream.
            ConfirmStartJobEventArgs eventArgs = new ConfirmStartJobEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter maps the device request to the SDK type before the host sees it.
                eventArgs.Request = MessagePullBrowser.V4_12.Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                OnEventConfirmStartJob(this, eventArgs);

                // The host's ConfirmStartJob answer is converted back into the device library's
                // reply type.
                e.Response = MessagePullBrowser.V4_12.Convert.EventConfirmStartJobParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // The NACK detail is "Internal exception.\:ConfirmStartJob Event" with code "129".
                e.Response = new MessagePullBrowser4_12Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// アプリケーションエラー時のNack生成
        /// </summary>
        /// <param name="description">エラー説明</param>
        /// <param name="errorCode">エラーコード</param>
        /// <returns>Result</returns>
        private ResultNS.Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // A new Result is created on every call, so no two replies share one Result instance.
            ResultNS.Result result = new ResultNS.Result();
            // ResultInfo "2" is the same value the Connect failure path uses for its error reply.
            // The detail text is joined with literal backslash pairs written into the string, not
            // with newlines, so a description of "Internal exception.\:GetData Event" is appended
            // after "[Detail]" and one backslash.
            result.ResultInfo = "2";
            result.ErrorInfo = new ResultNS.ErrorInfo();
            // The code is stored as given. Every caller in this class passes "129".
            result.ErrorInfo.Code = errorCode;
            // For the GetData failure, Description becomes Application Error\\Please try again
            // later,\or contact a system administrator.\\[Detail]\Internal exception.\:GetData
            // Event, because each "\\" in the literals is one backslash.
            result.ErrorInfo.Description = "Application Error" +
                "\\\\Please try again later," +
                "\\or contact a system administrator." +
                "\\\\[Detail]" +
                "\\" + description;

            // The caller assigns the returned Result to e.Response.Result. The finally blocks then
            // add FunctionVersion to the same reply.
            return result;
        }

        /// <summary>
        /// バージョン取得 
        /// </summary>
        /// <returns>ファンクションバージョン</returns>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion
            FunctionVersion
        {
            // The getter has no side effects and reads the current settings on every access, so
            // later changes to the settings show up on the next read.
            get
            {
                // A new object is returned on each read, so changing the returned value does not
                // change the device communication settings.
                FunctionVersionNS.FunctionVersion function = new FunctionVersionNS.FunctionVersion();
                // The four fields are copied from the device library's FunctionVersion into this
                // SDK's FunctionVersion type. The finally blocks above instead assign the
                // device-side object straight to each reply.
                function.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                function.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                function.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                function.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // The caller receives an independent object of the SDK type, filled with the
                // values read above.
                return function;
            }
        }
    }
}
