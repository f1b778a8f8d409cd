/*
 * Receives device requests and reports raised as events by a MainControlManager, hands each one to
 * the inherited DevReqManager dispatch, and turns the application's answer back into the message
 * the device expects. Each handler follows the same path: copy the sender IP and the incoming
 * FunctionVersion into a new SDK-side event args object, convert the payload with a matching
 * Event…Parameter converter (or by hand for Connect and Disconnect), call the base OnEvent method,
 * then convert args.Response into e.Response. Every reply's Result goes through
 * CheckNackResultByApplication, and its FunctionVersion is overwritten with the version held in
 * m_Main's DeviceCommunicationSetting. StartReceiveEventControl must run before any handler fires,
 * and StopReceiveEventControl removes the same fourteen handlers.
 */
using System;
using DRADEVIO.OpenAPISDK.MessagePull4_6Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Convert;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using System.Reflection;
using MessageIF = DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_6.Receive
{
    /// <summary>
    /// Receiveクラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// MainControlManagerオブジェクト
        /// </summary>
        private MessagePull4_6Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクト
        /// </summary>
        /// <param name="main">MainControlManagerオブジェクト</param>
        public Receive(MessagePull4_6Library.MainControlManager main)
        {
            // The manager is kept for the whole object lifetime: the start and stop methods
            // subscribe to its events, and every reply and the FunctionVersion property read its
            // DeviceCommunicationSetting.
            m_Main = main;
        }

        /// <summary>
        /// 受信(イベント)クラス機能開始 
        /// </summary>
        /// <param name="isCreateCache">キャッシュ作成フラグ</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Writes a trace line built from the runtime type name and the current method name, so
            // a subclass shows under its own type name.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The manager is started first, and the handlers are attached right after it on the
            // same thread. Calling this method twice without a stop in between subscribes every
            // handler twice, so the application would be called twice per device message.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each of the fourteen subscriptions pairs one manager event with one private handler
            // below. A new event added here also needs a matching removal in
            // StopReceiveEventControl.
            m_Main.EventAuthenticate += new MessagePull4_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new MessagePull4_6Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessagePull4_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessagePull4_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessagePull4_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessagePull4_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MessagePull4_6Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new MessagePull4_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject += new MessagePull4_6Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation += new MessagePull4_6Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new MessagePull4_6Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData += new MessagePull4_6Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen += new MessagePull4_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData += new MessagePull4_6Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// 受信(イベント)クラス機能開始 
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload starts the manager with isCreateCache set to false.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信(イベント)クラス機能終了 
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The manager is stopped before the handlers are detached.
            m_Main.StopReceiveEventControl();
            // Removing with a freshly built delegate works because C# delegate equality compares
            // the target object and the method, so this detaches the handler added in
            // StartReceiveEventControl. If the handler was never added, the removal does nothing.
            m_Main.EventAuthenticate -= new MessagePull4_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new MessagePull4_6Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MessagePull4_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessagePull4_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessagePull4_6Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessagePull4_6Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new MessagePull4_6Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new MessagePull4_6Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject -= new MessagePull4_6Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation -= new MessagePull4_6Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new MessagePull4_6Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData -= new MessagePull4_6Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen -= new MessagePull4_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new MessagePull4_6Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// EventAuthenticate時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtAuthenticateEventArgsクラス</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The args object is what the application sees. Only IPAddress, FunctionVersion and
            // Request are filled before dispatch; Response is read back after the base call
            // returns.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // The request's version fields are copied one by one into a new FunctionVersion. This
            // runs outside the try block, so an exception thrown here leaves the handler without
            // building an error reply.
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Any exception inside the try, whether from the converters, the application or the
            // result check, turns into a NACK reply. The finally block then stamps the configured
            // FunctionVersion on whichever response was built.
            try
            {
                // Converts the device message into the SDK request type before the application
                // sees it.
                args.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Runs the application's handler through the base class, passing this object as
                // sender. The application is expected to set args.Response before returning.
                base.OnEventAuthenticate(this, args);

                // The application's response is converted back to the device message type. The
                // result check then forces the error code to "1" whenever ResultInfo is "2".
                e.Response = EventAuthenticateParameter.ToResMessage(args.Response);
                //Result Convert Process For Application
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On failure a fresh, otherwise empty response replaces anything partly built. Its
                // Result is the standard application-error NACK, and the exception message goes to
                // the fatal log. The finally block still overwrites FunctionVersion, so the device
                // always gets the configured version.
                e.Response = new MessageIF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventGetControlData時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtGetControlDataEventArgsクラス</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Follows the same request, dispatch, convert and check sequence as the Authenticate
            // handler, with GetControlData types. This handler writes no entry trace line.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                EventGetControlDataParameter evtPar = new EventGetControlDataParameter();
                // The static converter is called directly, so the instance created on the line
                // above plays no part in the conversion.
                args.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, args);

                // If the converter or the result check throws, for example because the application
                // left args.Response unset, the catch below sends the GetControlData error reply
                // instead.
                e.Response = EventGetControlDataParameter.ToResMessage(args.Response);
                //Result Convert Process For Application
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The detail text names the event, so the device-side description tells which
                // handler failed.
                e.Response = new MessageIF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventGetData時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtGetDataEventArgsクラス</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same pattern as the other request handlers, with one addition on the response side:
            // the file stream.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The GetData request is converted into the SDK form the application receives.
                args.Request = EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, args);

                // The converted response is built first. The stream is assigned after conversion
                // because the next line takes it straight from the application's response.
                e.Response = EventGetDataParameter.ToResMessage(args.Response);
                // The reply receives the same stream object the application supplied, so the
                // stream must stay readable after the application's handler returns.
                e.Response.FileStream = args.Response.FileStream;
                //Result Convert Process For Application
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Errors thrown during conversion or by the application produce a GetData NACK
                // whose detail names this event.
                e.Response = new MessageIF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventGetScreen時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtGetScreenEventArgsクラス</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Same request, dispatch, convert and check sequence as the Authenticate handler,
            // applied to GetScreen.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, args);

                // Converts the application's screen response back to the device message. Any
                // exception ends in the GetScreen error reply.
                e.Response = EventGetScreenParameter.ToResMessage(args.Response);
                //Result Convert Process For Application
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageIF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventConnect時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtConnectEventArgsクラス</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // The Connect request is converted inline rather than through a Parameter converter.
            // Only the fields copied below reach the application.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // A new SDK request is always created, even when both nested parts of the device
                // request are null.
                args.Request = new IF.ReqConnectNS.ReqConnect();
                // ApplicationRegistration is copied only when present, carrying Name, No and Node.
                // Otherwise the application sees it as null.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // DeviceInformation likewise is copied only when present, and only its DeviceID
                // field.
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied unconditionally, whatever its value.
                args.Request.Langcode = e.Request.Langcode;
                // Dispatches to the application, which is expected to fill args.Response with a
                // Result and optionally a Session.
                base.OnEventConnect(this, args);

                // When the application leaves Response null, no new reply is built here. The
                // result check below then works on whatever e.Response already holds. If that
                // access throws, the catch sends the Connect error reply.
                if (args.Response != null)
                {
                    e.Response = new MessageIF.DevResExtConnectNS.DevResExtConnect();
                    // A Result left null by the application stays null in the reply, and so does an
                    // ErrorInfo unless the Result is a NACK ("2").
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessageIF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageIF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID is passed to the device only when the application supplied a
                    // Session. Otherwise the reply has no Session.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MessageIF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                }
                //Result Convert Process For Application
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any failure during conversion or in the application replaces the reply with the
                // Connect NACK built by GetNackResultByApplicationError.
                e.Response = new MessageIF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventDisconnect時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtDisconnectEventArgsクラス</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report, so the version comes from e.Report and the handler sets no
            // response and has no finally block stamping a version.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            // These reads happen before the try block, so a report without a FunctionVersion
            // throws out of the handler instead of being logged below.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The report is rebuilt by hand. Of ApplicationRegistration only Node is carried
                // over, unlike Connect which also copies Name and No.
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
                // The session ID the device reports is passed on, so the application can match it
                // with the Session it returned from Connect.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }
                // With no reply to send, an exception from the application can only be logged. The
                // log text includes the exception's message, source, and the declaring type and
                // name of the method that threw.
                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                //アプリケーションで例外が捕捉された場合
                //Can't notify to MFP because this message don't have Response.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\" +
                                      "Message: {0}\\" +
                                      "Source : {1}\\" +
                                      "Type   : {2}\\" +
                                      "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }
        /// <summary>
        /// EventGetApplicationConfiguration時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtGetApplicationConfigurationEventArgsクラス</param>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            // Same request, dispatch, convert and check sequence as the Authenticate handler, for
            // application configuration requests.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetApplicationConfiguration(this, args);

                // The converted configuration response gets the usual NACK normalisation. On any
                // exception the GetApplicationConfiguration error reply is used instead.
                e.Response = EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                //Result Convert Process For Application
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageIF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventJobStatus時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtJobStatusEventArgsクラス</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Job status arrives as a report, so this handler only forwards it to the application
            // and sends nothing back.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            // The version is read from e.Report before the try block, just as in the Disconnect
            // handler.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Conversion uses the report-side converter ToRptSdkIF, and exceptions from it or
                // from the application end in the same fatal log entry as Disconnect.
                args.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                //アプリケーションで例外が捕捉された場合
                //Can't notify to MFP because this message don't have Response.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\" +
                                      "Message: {0}\\" +
                                      "Source : {1}\\" +
                                      "Type   : {2}\\" +
                                      "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }
        /// <summary>
        /// EventDeleteObject時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtDeleteObjectEventArgsクラス</param>
        private void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
        {
            // Same request, dispatch, convert and check sequence as the Authenticate handler, for
            // DeleteObject requests.
            DeleteObjectEventArgs args = new DeleteObjectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventDeleteObjectParameter.ToReqSdkIF(e.Request);
                base.OnEventDeleteObject(this, args);

                // The application's delete result goes through conversion and the result check.
                // Any exception becomes the DeleteObject NACK.
                e.Response = EventDeleteObjectParameter.ToResMessage(args.Response);
                //Result Convert Process For Application
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageIF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventSetPrintLimitation時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtSetPrintLimitationEventArgsクラス</param>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // Same request, dispatch, convert and check sequence as the Authenticate handler, for
            // SetPrintLimitation requests.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
                base.OnEventSetPrintLimitation(this, args);

                // The print-limitation response is converted and normalised. Failures produce the
                // SetPrintLimitation NACK.
                e.Response = EventSetPrintLimitationParameter.ToResMessage(args.Response);
                //Result Convert Process For Application
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessageIF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventStartJob時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtStartJobEventArgsクラス</param>
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // StartJob carries a file stream in the request and builds its response by hand,
            // copying only Message, Result and ErrorInfo.
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // After conversion the request's file stream is set directly, so the application
                // reads the same stream object the device message holds.
                args.Request = EventStartJobParameter.ToReqSdkIF(e.Request);
                // This assignment overwrites whatever FileStream the converter set.
                args.Request.FileStream = e.Request.FileStream;
                base.OnEventStartJob(this, args);

                // When the application leaves Response null, the standard error result is sent, and
                // the Result check below is skipped.
                if (args.Response != null)
                {
                    // Response fields are copied one by one into a new device response, and only
                    // when each source part is non-null.
                    e.Response = new MessageIF.DevResExtStartJobNS.DevResExtStartJob();
                    // A Message with its Value is included only when the application supplied one.
                    if (args.Response.Message != null)
                    {
                        e.Response.Message = new MessageIF.Common.MessageNS.Message();
                        e.Response.Message.Value = args.Response.Message.Value;
                    }

                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessageIF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageIF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    //Result Convert Process For Application
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // With no application response, the reply is the StartJob NACK, but unlike the
                    // catch branch nothing is written to the fatal log.
                    e.Response = new MessageIF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                e.Response = new MessageIF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventNotifyCustomData時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtNotifyCustomDataEventArgsクラス</param>
        private void OnEventNotifyCustomData(object sender, DevExtNotifyCustomDataEventArgs e)
        {
            // Handles custom data notifications as a request with a hand-built response: only
            // Result and its ErrorInfo are copied back.
            NotifyCustomDataEventArgs args = new NotifyCustomDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyCustomData(this, args);

                // The same null check as StartJob applies. A missing application response gets the
                // NotifyCustomData NACK.
                if (args.Response != null)
                {
                    e.Response = new MessageIF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessageIF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageIF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    //Result Convert Process For Application
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // This NACK is identical to the one in the catch branch, so the device cannot
                    // tell a missing response from an exception. Only the exception path writes a
                    // log entry.
                    e.Response = new MessageIF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                }
            }
            catch (Exception ex)
            {
                e.Response = new MessageIF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// EventNotifyCloseScreen時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtNotifyCloseScreenEventArgsクラス</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Screen-close notifications are reports: the application is told, and any exception
            // is only logged.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Converted with the report-side converter, then dispatched. There is no response
                // to fill or version to stamp.
                args.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                //アプリケーションで例外が捕捉された場合
                //Can't notify to MFP because this message don't have Response.
                SDKTrace.Fatal(String.Format("Application exception occurred:\\" +
                                      "Message: {0}\\" +
                                      "Source : {1}\\" +
                                      "Type   : {2}\\" +
                                      "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// EventNotifyScreenData時に発生するイベント
        /// </summary>
        /// <param name="sender">送信元オブジェクト</param>
        /// <param name="e">DevExtNotifyScreenDataEventArgsクラス</param>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            // Screen data notifications follow the NotifyCustomData pattern: a hand-built Result
            // copy and a NACK when the application returns nothing.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyScreenData(this, args);

                // Only Result and ErrorInfo are carried back from the application's response. Any
                // other part it sets is not copied.
                if (args.Response != null)
                {
                    e.Response = new MessageIF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessageIF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageIF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    //Result Convert Process For Application
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response gives the NotifyScreenData NACK without a log
                    // entry.
                    e.Response = new MessageIF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                }
            }
            catch (Exception ex)
            {
                e.Response = new MessageIF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                //Change Version
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Builds the reply Result used whenever a handler fails or gets no response. For example,
        /// the argument "Internal exception.\\:Connect Event" yields ResultInfo "2", ErrorInfo.Code
        /// "1", and a fixed application-error text followed by that argument.
        /// </summary>
        private MessageIF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            MessageIF.Common.ResultNS.Result result = new MessageIF.Common.ResultNS.Result();
            // "2" is the NACK value that CheckNackResultByApplication also tests for, so both
            // paths produce the same kind of error reply.
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageIF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The caller's description is appended after the fixed text, so the event name shows
            // at the end of the device-side message.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Convert for 2 Nack (Management->Application) 
        /// </summary>
        /// <param name="result">Result For Management</param>
        protected MessageIF.Common.ResultNS.Result CheckNackResultByApplication(MessageIF.Common.ResultNS.Result result)
        {
            // A null result is returned as null. When ResultInfo is "2", a missing ErrorInfo is
            // created, and whatever code the application chose is replaced. Other results pass
            // through unchanged.
            if (result != null && result.ResultInfo == "2")
            {
                // For a NACK with no ErrorInfo, an empty one is created so the code below can be
                // set. The Description then stays unset.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new MessageIF.Common.ResultNS.ErrorInfo();
                }
                // The code is forced to "1" even when the application chose another one. For
                // example, ResultInfo "2" with Code "7" and Description "busy" leaves this method
                // with Code "1" and Description "busy".
                result.ErrorInfo.Code = "1";
            }
            // The same object is changed in place and returned, so the caller's response already
            // holds the new values.
            return result;
        }

        /// <summary>
        /// Exposes the configured version held in m_Main's settings, so the value reflects the
        /// current settings at each read.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // A new FunctionVersion is built on every read and its fields are copied one by
                // one, so setting a field on the returned object does not change the stored
                // setting.
                FunctionVersion result = new FunctionVersion();
                result.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                result.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                result.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                result.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return result;
            }
        }
    }
}
