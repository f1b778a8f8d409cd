/*
 * Bridges a lower-level message library to the SDK's own event model. StartReceiveEventControl
 * starts the MainControlManager held in m_Main and attaches one handler per message type, and
 * StopReceiveEventControl stops it and detaches them. Each handler copies the incoming
 * FunctionVersion, converts the message into SDK argument types and raises the matching base-class
 * event so the application can fill in a response. For request messages, the handler converts the
 * application's reply back, forces NACK results to error code "1", and stamps the configured
 * FunctionVersion in a finally block. Report messages (Disconnect, JobStatus, NotifyCloseScreen)
 * send no response, and any exception from them is only logged.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_8Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Convert;
using SdkIFReqConnect = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect;
using SdkIFReqApplicationRegistration = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration;
using SdkIFDeviceInformation = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.DeviceInformation;
using SdkIFRptDisconnect = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect;
using SdkIFApplicationRegistration = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration;
using SdkIFDeviceInformation2 = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_8.Receive
{
    /// <summary>
    /// Receiveメッセージのイベント発火クラス
    /// </summary>
    internal class Receive
        : DevReqManager
    {
        /// <summary>
        /// Receives messages, raises the events this class handles, and holds the
        /// DeviceCommunicationSetting whose FunctionVersion goes into every response and into the
        /// FunctionVersion property. It is set once in the constructor and never reassigned.
        /// </summary>
        private MessagePull4_8Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Receive(MessagePull4_8Library.MainControlManager main)
        {
            // No null check is made here, so a null main only fails later, at the first member
            // access in Start/Stop or in a handler.
            this.m_Main = main;
        }

        /// <summary>
        /// 受信イベントの開始
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Builds the trace text from the runtime type name and the current method name
            // obtained by reflection, e.g. "Call Receive.StartReceiveEventControl Method". The
            // logging context m_MFPLogInfo comes from the base class.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Passes the cache flag straight through to m_Main. The handlers are attached only
            // after this call returns.
            this.m_Main.StartReceiveEventControl(isCreateCache);
            // Each call to this method adds one more subscription for each of the fourteen events.
            // Calling it twice without a Stop in between makes every handler run twice for one
            // message.
            this.m_Main.EventAuthenticate += new MessagePull4_8Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetControlData += new MessagePull4_8Library.GetControlDataEventHandler(this.OnEventGetControlData);
            this.m_Main.EventGetData += new MessagePull4_8Library.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen += new MessagePull4_8Library.GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect += new MessagePull4_8Library.ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect += new MessagePull4_8Library.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration += new MessagePull4_8Library.GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus += new MessagePull4_8Library.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventDeleteObject += new MessagePull4_8Library.DeleteObjectEventHandler(this.OnEventDeleteObject);
            this.m_Main.EventSetPrintLimitation += new MessagePull4_8Library.SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
            this.m_Main.EventStartJob += new MessagePull4_8Library.StartJobEventHandler(this.OnEventStartJob);
            this.m_Main.EventNotifyCustomData += new MessagePull4_8Library.NotifyCustomDataEventHandler(this.OnEventNotifyCustomData);
            this.m_Main.EventNotifyCloseScreen += new MessagePull4_8Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            this.m_Main.EventNotifyScreenData += new MessagePull4_8Library.NotifyScreenDataEventHandler(this.OnEventNotifyScreenData);
        }

        /// <summary>
        /// 受信イベントの開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The overload without a parameter starts reception without a cache, i.e. with
            // isCreateCache set to false.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信イベントの停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Uses the same reflection-based trace text as the start method, so start and stop can
            // be paired in the log.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // Stops m_Main before the handlers are detached, the reverse of the start order.
            this.m_Main.StopReceiveEventControl();
            // Removing with a newly created delegate works because C# delegates compare equal when
            // they have the same target and method. One subscription is removed for each -=,
            // matching one call of the start method.
            this.m_Main.EventAuthenticate -= new MessagePull4_8Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetControlData -= new MessagePull4_8Library.GetControlDataEventHandler(this.OnEventGetControlData);
            this.m_Main.EventGetData -= new MessagePull4_8Library.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen -= new MessagePull4_8Library.GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect -= new MessagePull4_8Library.ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect -= new MessagePull4_8Library.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration -= new MessagePull4_8Library.GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus -= new MessagePull4_8Library.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventDeleteObject -= new MessagePull4_8Library.DeleteObjectEventHandler(this.OnEventDeleteObject);
            this.m_Main.EventSetPrintLimitation -= new MessagePull4_8Library.SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
            this.m_Main.EventStartJob -= new MessagePull4_8Library.StartJobEventHandler(this.OnEventStartJob);
            this.m_Main.EventNotifyCustomData -= new MessagePull4_8Library.NotifyCustomDataEventHandler(this.OnEventNotifyCustomData);
            this.m_Main.EventNotifyCloseScreen -= new MessagePull4_8Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            this.m_Main.EventNotifyScreenData -= new MessagePull4_8Library.NotifyScreenDataEventHandler(this.OnEventNotifyScreenData);
        }

        /// <summary>
        /// Authenticate要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventAuthenticate(object sender, MessagePull4_8Library.DevExtAuthenticateEventArgs e)
        {
            // Only this handler and Start/Stop write a trace line on entry. The other handlers log
            // only when an exception is caught.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // The SDK argument object carries the sender address, a copied FunctionVersion and,
            // after conversion, the request. The application's answer is read back from its
            // Response.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // The four version fields are copied before the try, so if Request or its
            // FunctionVersion is null, the exception leaves this handler instead of being turned
            // into a NACK response.
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the library request into the SDK request type. If conversion throws,
                // the catch still produces a NACK response.
                args.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Raises the SDK Authenticate event synchronously. The application handlers fill
                // args.Response before this call returns.
                base.OnEventAuthenticate(this, args);
                // Converts the application's response back into the library's response type.
                // Whatever the converter does with a null response decides what e.Response is
                // here.
                e.Response = EventAuthenticateParameter.ToResMessage(args.Response);
                // If the application answered with ResultInfo "2", the error code is forced to
                // "1". Results with any other ResultInfo, and null results, pass through
                // unchanged.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // On any exception, a new empty response replaces whatever was partly built, so
                // nothing from the failed conversion is sent.
                e.Response = new MessagePull4_8Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text names the message type, so the NACK description ends with
                // "Internal exception.", the separator characters and "Authenticate Event".
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged here. The report handlers further down also
                // log the source and the method where the exception was thrown.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetControlData要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetControlData(object sender, MessagePull4_8Library.DevExtGetControlDataEventArgs e)
        {
            // Same pattern as Authenticate: copy the version, convert, raise, convert back, check
            // for NACK, and set FunctionVersion in finally. The only difference is that no entry
            // trace is written.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The converter builds the SDK GetControlData request. An exception here skips the
                // event entirely and goes straight to the NACK path.
                args.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);
                // イベント発火
                base.OnEventGetControlData(this, args);
                // ReqExtGetControlDataDataに変換後のGetControlDataに結果設定
                e.Response = EventGetControlDataParameter.ToResMessage(args.Response);
                // The NACK check runs on the converted result, after the application's response
                // has been mapped, so it changes the object that is sent.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // The response is rebuilt from scratch so that the finally block always has a
                // non-null e.Response to stamp.
                e.Response = new MessagePull4_8Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // Produces ResultInfo "2" with ErrorInfo Code "1" and the GetControlData detail
                // text.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                // The exception is swallowed after logging. The message library receives the NACK
                // response instead of the exception.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetData要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetData(object sender, MessagePull4_8Library.DevExtGetDataEventArgs e)
        {
            // Request-type handler for GetData. Besides the converted fields, its response also
            // carries a file stream.
            GetDataEventArgs args = new GetDataEventArgs();
            // The sender's IP address goes to the application unchanged, so the application can
            // tell which device sent the request.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // MessagePull用GetDataからSDK用のI/FのGetDataに変換する
                args.Request = EventGetDataParameter.ToReqSdkIF(e.Request);
                // イベント発火
                base.OnEventGetData(this, args);
                // ReqExtGetDataに変換後のGetDataに結果設定
                e.Response = EventGetDataParameter.ToResMessage(args.Response);
                // The stream is assigned straight from the application's response onto the
                // converted message, so the object the application opened is the one that is
                // handed on. If args.Response is null, this line throws and the catch sends a NACK
                // instead.
                e.Response.FileStream = args.Response.FileStream;
                // The NACK check runs after the stream has been attached, so a NACK response can
                // still carry the application's stream.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // On failure the response has no FileStream, because the new object replaces the
                // converted one that may have held it.
                e.Response = new MessagePull4_8Library.IF.DevResExtGetDataNS.DevResExtGetData();
                // The description detail names GetData, so log readers and device users can tell
                // which request failed.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                // Fatal-level log with the exception message only. Processing then continues to
                // the finally block.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreen要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetScreen(object sender, MessagePull4_8Library.DevExtGetScreenEventArgs e)
        {
            // GetScreen follows the same request/response path as GetControlData, using its own
            // converter class.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Everything from conversion to the NACK check is inside the try, so an exception from
            // the application's own handler is also turned into a NACK.
            try
            {
                // MessagePullからSDK用に変更
                args.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);
                // イベント発火
                base.OnEventGetScreen(this, args);
                // ReqExtGetScreenに変換後のGetScreenに結果設定
                e.Response = EventGetScreenParameter.ToResMessage(args.Response);
                // Example: the application returns ResultInfo "2" with no ErrorInfo. The check
                // creates ErrorInfo and sets Code "1", leaving Description null.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // A new GetScreen response replaces any partly filled one before the error result
                // is attached.
                e.Response = new MessagePull4_8Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // The NACK detail text names the GetScreen event.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                // The exception is logged and not rethrown. The finally block then sets the
                // version.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventConnect(object sender, MessagePull4_8Library.DevExtConnectEventArgs e)
        {
            // Connect is converted field by field in this method instead of through a converter
            // class, for both the request and the response.
            ConnectEventArgs args = new ConnectEventArgs();
            // The IP address is copied before the try, together with the version fields below.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            // The copy of the version runs before the try, so a Request without FunctionVersion
            // throws out of the handler rather than producing a NACK.
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Inside the try, the Connect request mapping, the event, and the response mapping can
            // each fall back to a NACK on exception.
            try
            {
                // ReqExtConnectに変換後のConnectに変換
                args.Request = new SdkIFReqConnect();
                // Only sub-objects that are present are copied. A null ApplicationRegistration on
                // the incoming message stays null on the SDK request.
                if (e.Request.ApplicationRegistration != null)
                {
                    // Name, No and Node are the three registration fields that are carried over to
                    // the SDK request.
                    args.Request.ApplicationRegistration = new SdkIFReqApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                // A null DeviceInformation likewise stays null. Otherwise only DeviceID is copied.
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new SdkIFDeviceInformation();
                    // DeviceID is the only device field the SDK Connect request receives.
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is copied whether or not it is set, because it is a plain value
                // assignment.
                args.Request.Langcode = e.Request.Langcode;

                // イベント発火
                base.OnEventConnect(this, args);
                // DevResExtConnectに変換後のConnectに結果設定
                if (args.Response != null)
                {
                    // A new library response is built only when the application supplied a
                    // response, and its parts are copied one by one.
                    e.Response = new MessagePull4_8Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // A null Result from the application leaves the library Result null. The NACK
                    // check below then returns null unchanged.
                    if (args.Response.Result != null)
                    {
                        // The Result is rebuilt in the library's type, copying ResultInfo and,
                        // when present, the ErrorInfo code and description.
                        e.Response.Result = new MessagePull4_8Library.IF.Common.ResultNS.Result();
                        // ResultInfo is copied as given. The value "2" is what the NACK check
                        // below looks for.
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        // ErrorInfo is created only when the application supplied one, so a null
                        // ErrorInfo stays null.
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull4_8Library.IF.Common.ResultNS.ErrorInfo();
                            // The application's own error code is copied here, but for ResultInfo
                            // "2" the NACK check overwrites it with "1".
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // The session is copied only when present, and its ID is the only field
                    // carried over.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MessagePull4_8Library.IF.Common.SessionNS.Session();
                        // The session ID goes back to the device unchanged from the application's
                        // response.
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                }

                // This line runs even when args.Response was null. It then uses whatever
                // e.Response already held, and if that is null, the resulting exception goes to
                // the catch and a NACK is sent.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // Any failure, including one in the mapping above, replaces the response with a
                // new Connect response.
                e.Response = new MessagePull4_8Library.IF.DevResExtConnectNS.DevResExtConnect();
                // The NACK detail text names the Connect event.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                // Logs the exception message, after which the finally block sets the version.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventDisconnect(object sender, MessagePull4_8Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report with no response object, so this handler has no NACK path and
            // no finally block.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            // The version is read from Report rather than Request. A null Report throws here,
            // outside the try.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Only the mapping and the event are guarded, and a failure in either ends the handler
            // silently apart from the log.
            try
            {
                // The SDK report is built by hand. Each sub-object is created only if the incoming
                // one is non-null.
                args.Report = new SdkIFRptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    // Only Node is copied from the registration, unlike Connect, which also copies
                    // Name and No.
                    args.Report.ApplicationRegistration = new SdkIFApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                if (e.Report.DeviceInformation != null)
                {
                    // The alias SdkIFDeviceInformation2 is the report namespace's
                    // DeviceInformation type, which is different from the Connect one. Only
                    // DeviceID is copied.
                    args.Report.DeviceInformation = new SdkIFDeviceInformation2();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                // The session is copied only when present, so the application can see which
                // session ended.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // イベント発火
                base.OnEventDisconnect(this, args);
            }
            catch (System.Exception ex)
            {
                // The log lists message, source, the declaring type and the name of the method
                // that threw, using ex.TargetSite for the last two.
                SDKTrace.Fatal(string.Format(
                        "Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message,
                        ex.Source,
                        ex.TargetSite.DeclaringType.FullName,
                        ex.TargetSite.Name),
                        this.m_MFPLogInfo);
                // Leaves after logging. The exception is not rethrown to the message library.
                return;
            }
        }

        /// <summary>
        /// GetApplicationConfiguration要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetApplicationConfiguration(object sender, MessagePull4_8Library.DevExtGetApplicationConfigurationEventArgs e)
        {
            // GetApplicationConfiguration uses the generic request path with its own converter
            // pair.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            // The IP address is copied before the try, along with the version below.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The try covers conversion, the event and conversion back. Any failure there leads to
            // a NACK response.
            try
            {
                // MessagePull用GetApplicationConfigurationからSDK用のI/FのGetApplicationConfigurationに変換する
                args.Request = EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                // イベント発火
                base.OnEventGetApplicationConfiguration(this, args);
                // ReqExtGetApplicationConfigurationに変換後のGetApplicationConfigurationに結果設定
                e.Response = EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                // The NACK check runs on the result the converter produced from the application's
                // response.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // A new response object is created so that the finally block has something to
                // stamp.
                e.Response = new MessagePull4_8Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                // The detail text names the GetApplicationConfiguration event.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                // Logs the exception message at fatal level and continues.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// JobStatus要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventJobStatus(object sender, MessagePull4_8Library.DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report, so, as with Disconnect, nothing is returned to the message
            // library.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            // The version comes from e.Report and is copied before the try.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            // Conversion and the event are guarded together, so a converter failure means the
            // application never sees this status.
            try
            {
                // Converts the report with the report-type converter, ToRptSdkIF, not the
                // request-type ToReqSdkIF.
                args.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);
                // イベント発火
                base.OnEventJobStatus(this, args);
            }
            catch (System.Exception ex)
            {
                // Same detailed exception log as Disconnect: message, source, declaring type and
                // method name.
                SDKTrace.Fatal(string.Format(
                        "Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message,
                        ex.Source,
                        ex.TargetSite.DeclaringType.FullName,
                        ex.TargetSite.Name),
                        this.m_MFPLogInfo);
                // Ends the handler without a response and without rethrowing.
                return;
            }
        }

        /// <summary>
        /// DeleteObject要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventDeleteObject(object sender, MessagePull4_8Library.DevExtDeleteObjectEventArgs e)
        {
            // DeleteObject uses the generic request/response path.
            DeleteObjectEventArgs args = new DeleteObjectEventArgs();
            // The sender address is passed to the application unchanged.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Failures in conversion or in the application handler both end in a NACK.
            try
            {
                // MessagePull用DeleteObjectからSDK用のI/FのReqDeleteObjectに変換する
                args.Request = EventDeleteObjectParameter.ToReqSdkIF(e.Request);
                // イベント発火
                base.OnEventDeleteObject(this, args);
                // ReqExtDeleteObjectに変換後のReqDeleteObjectに結果設定
                e.Response = EventDeleteObjectParameter.ToResMessage(args.Response);
                // Forces error code "1" when the application's converted result has ResultInfo
                // "2".
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // A new DeleteObject response replaces any partial one.
                e.Response = new MessagePull4_8Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                // The NACK detail text names the DeleteObject event.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");
                // Logs the exception message and continues to the finally block.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// SetPrintLimitation要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventSetPrintLimitation(object sender, MessagePull4_8Library.DevExtSetPrintLimitationEventArgs e)
        {
            // SetPrintLimitation uses the same generic request/response path.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            // The IP address and, below, the four version fields are copied before the try.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The try covers conversion, the event and conversion back.
            try
            {
                // MessagePullからSDK用に変更
                args.Request = EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
                // イベント発火
                base.OnEventSetPrintLimitation(this, args);
                // SetPrintLimitationに変換後のSetPrintLimitationに結果設定
                e.Response = EventSetPrintLimitationParameter.ToResMessage(args.Response);
                // The NACK check runs after the converter, on the response that is sent.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception ex)
            {
                // Any failure replaces the response with a new SetPrintLimitation response.
                e.Response = new MessagePull4_8Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                // The NACK detail text names the SetPrintLimitation event.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                // Logs the exception message at fatal level and continues.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// StartJob要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventStartJob(object sender, MessagePull4_8Library.DevExtStartJobEventArgs e)
        {
            // StartJob uses the converter for the request but maps the response by hand. It also
            // passes the incoming file stream through to the application.
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            // The version is copied from Request before the try, as in the other request handlers.
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Conversion, stream hand-over, the event and response mapping all fall back to a NACK
            // on exception.
            try
            {
                // MessagePullからSDK用に変更
                args.Request = EventStartJobParameter.ToReqSdkIF(e.Request);
                // アプリデータをここで設定しなければならない
                args.Request.FileStream = e.Request.FileStream;
                // イベント発火
                base.OnEventStartJob(this, args);
                // DevResExtStartJobに変換後のStartJobに結果設定
                if (args.Response != null)
                {
                    // Only when the application supplied a response are its Message and Result
                    // mapped into a new library response.
                    e.Response = new MessagePull4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    // The message is copied only when present, with both Value and ShowText.
                    if (args.Response.Message != null)
                    {
                        e.Response.Message = new MessagePull4_8Library.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = args.Response.Message.Value;
                        e.Response.Message.ShowText = args.Response.Message.ShowText;
                    }

                    // Result and ErrorInfo are rebuilt in the library's types in the same way as
                    // in Connect.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePull4_8Library.IF.Common.ResultNS.Result();
                        // ResultInfo is copied as given. "2" triggers the NACK check on the line
                        // after this block.
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull4_8Library.IF.Common.ResultNS.ErrorInfo();
                            // The application's error code is copied here but replaced by "1" when
                            // ResultInfo is "2".
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Here the NACK check sits inside the non-null branch, so it only runs on a
                    // response the application actually produced.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // Unlike Connect, a null application response is treated as an error and
                    // answered with a NACK.
                    e.Response = new MessagePull4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    // Uses the same detail text as the exception path, so both failures look the
                    // same to the device.
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }

            }
            catch (System.Exception ex)
            {
                // On exception the response is rebuilt, and any Message copied above is dropped.
                e.Response = new MessagePull4_8Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                // The NACK detail text names the StartJob event.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                // Logs the exception message. The finally block then sets the version.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCustomData要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventNotifyCustomData(object sender, MessagePull4_8Library.DevExtNotifyCustomDataEventArgs e)
        {
            // NotifyCustomData converts the request with a converter but maps the response by
            // hand, like StartJob without the message part.
            NotifyCustomDataEventArgs args = new NotifyCustomDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            // The version fields come from Request and are copied outside the try.
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Conversion, the event and response mapping are guarded together.
            try
            {
                // Converts the library request into the SDK NotifyCustomData request.
                args.Request = EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);
                // イベント発火
                base.OnEventNotifyCustomData(this, args);
                // ReqExtNotifyCustomDataに変換後のNotifyCustomDataに結果設定
                if (args.Response != null)
                {
                    // A response is built only from a non-null application response.
                    e.Response = new MessagePull4_8Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    // A null application Result leaves the library Result null, and the NACK check
                    // then returns null.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePull4_8Library.IF.Common.ResultNS.Result();
                        // ResultInfo is copied as given, ready for the NACK check.
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull4_8Library.IF.Common.ResultNS.ErrorInfo();
                            // The error code is copied here and replaced by "1" if ResultInfo is
                            // "2".
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Forces Code "1" on a NACK from the application.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing application response is answered with a NACK instead of an empty
                    // success.
                    e.Response = new MessagePull4_8Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    // The NACK detail text names the NotifyCustomData event.
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                }
            }
            catch (System.Exception ex)
            {
                // On exception the response is rebuilt and a NACK is attached.
                e.Response = new MessagePull4_8Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                // Logs the exception message and continues.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Close要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventNotifyCloseScreen(object sender, MessagePull4_8Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report: it is converted and raised, and nothing is sent back.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            // The version is taken from e.Report, outside the try.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            // A failure in conversion or in the application is logged, and the handler then
            // returns.
            try
            {
                // Uses the report converter, ToRptSdkIF, as JobStatus does.
                args.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                // イベント発火
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (System.Exception ex)
            {
                // Detailed exception log with message, source, declaring type and method name.
                SDKTrace.Fatal(string.Format(
                        "Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                        ex.Message,
                        ex.Source,
                        ex.TargetSite.DeclaringType.FullName,
                        ex.TargetSite.Name),
                        this.m_MFPLogInfo);
                // Leaves without rethrowing, so the message library never sees the exception.
                return;
            }
        }

        /// <summary>
        /// NotifyScreenData要求受信イベントの発火
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventNotifyScreenData(object sender, MessagePull4_8Library.DevExtNotifyScreenDataEventArgs e)
        {
            // NotifyScreenData follows the same hand-mapped response pattern as NotifyCustomData.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            // The version fields come from Request and are copied before the try.
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Conversion, the event and response mapping are guarded together.
            try
            {
                // MessagePullからSDK用に変更
                args.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                // イベント発火
                base.OnEventNotifyScreenData(this, args);

                // 画面操作要求 変換後のNotifyScreenDataに結果設定
                if (args.Response != null)
                {
                    // A new library response is built only from a non-null application response.
                    e.Response = new MessagePull4_8Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    // A null Result from the application stays null in the library response.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePull4_8Library.IF.Common.ResultNS.Result();
                        // ResultInfo is copied unchanged.
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull4_8Library.IF.Common.ResultNS.ErrorInfo();
                            // The application's error code is copied here, and the NACK check may
                            // override it.
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Forces Code "1" when ResultInfo is "2".
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response is answered with a NACK.
                    e.Response = new MessagePull4_8Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    // The NACK detail text names the NotifyScreenData event.
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                }
            }
            catch (System.Exception ex)
            {
                // On exception the response is rebuilt and a NACK is attached.
                e.Response = new MessagePull4_8Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                // Logs the exception message and continues to the finally block.
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Responseにレスポンスを送るアプリケーションのバージョン情報を設定する
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NACKのResultを取得する
        /// </summary>
        private MessagePull4_8Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Every call returns a new Result, so callers can change it without affecting other
            // responses.
            MessagePull4_8Library.IF.Common.ResultNS.Result rstEvent = new MessagePull4_8Library.IF.Common.ResultNS.Result();
            // ResultInfo "2" is the NACK marker that CheckNackResultByApplication also tests for.
            rstEvent.ResultInfo = "2";
            rstEvent.ErrorInfo = new MessagePull4_8Library.IF.Common.ResultNS.ErrorInfo();
            // Code "1" is the same value CheckNackResultByApplication forces onto application
            // NACKs, so every NACK this class sends carries Code "1".
            rstEvent.ErrorInfo.Code = "1";
            // The description is a fixed text followed by the caller's detail. Example: the detail
            // "Internal exception.\\:GetData Event" is appended after "[Detail]" and its
            // separator.
            rstEvent.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return rstEvent;
        }

        /// <summary>
        /// 応答結果確認処理
        /// </summary>
        /// <param name="result">Resultの応答</param>
        /// <returns>
        /// 修正したResult
        /// </returns>
        protected MessagePull4_8Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessagePull4_8Library.IF.Common.ResultNS.Result result)
        {
            // A null result skips the block and is returned as null. Any ResultInfo other than
            // "2", for example "1", also leaves the result unchanged.
            if (result != null && result.ResultInfo == "2")
            {
                // Example: ResultInfo "2", ErrorInfo null. A new ErrorInfo is created, Code
                // becomes "1", and Description stays null.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new MessagePull4_8Library.IF.Common.ResultNS.ErrorInfo();
                }
                // A missing ErrorInfo was created above. The result object is changed in place and
                // also returned, so callers may use either reference.
                result.ErrorInfo.Code = "1";
            }

            // Example: ResultInfo "2" with Code "7" and a description comes back with Code "1" and
            // the same description.
            return result;
        }

        /// <summary>
        /// FunctionVersion
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            // Each get builds a new FunctionVersion from the current setting, so callers that
            // change the returned object do not change the setting.
            get
            {
                FunctionVersion functionVersion = new FunctionVersion();
                // The setting is read again on each get, so a change made through m_Main's
                // settings shows up on the next read.
                functionVersion.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                // The four copied fields are the same ones the handlers copy from incoming
                // messages.
                return functionVersion;
            }
        }
    }
}
