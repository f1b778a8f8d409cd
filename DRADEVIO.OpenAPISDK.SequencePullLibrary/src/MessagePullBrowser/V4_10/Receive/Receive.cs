/*
 * Bridges the 4.10 pull-browser device library to the SDK's DevReqManager events: each device
 * event is converted into an SDK event argument, handed to the base class, and any reply is
 * converted back onto the device event. For request events the path is always the same: copy the
 * IP address and the request's FunctionVersion, convert the request with an Event…Parameter class
 * or by hand, call the matching base.OnEvent… method, convert the response back, force NACK error
 * codes to "1" with CheckNackResultByApplication, and finally stamp the configured FunctionVersion
 * on the reply. Report events (Disconnect, JobStatus, NotifyCloseScreen) produce no reply, so
 * their exceptions are only traced. All of this hangs on the m_Main controller given to the
 * constructor; StartReceiveEventControl must run before events arrive and StopReceiveEventControl
 * detaches the same eleven handlers.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Convert;
using sdkIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using sdkCmnIF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using AppCmnNS = DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_10.Receive
{
    /// <summary>
    /// Receiveクラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Library controller shared by every member: starting and stopping reception, the eleven
        /// event subscriptions, and the configured FunctionVersion stamped on replies and returned
        /// by the FunctionVersion property are all read through it.
        /// </summary>
        MessagePullBrowser4_10Library.MainControlManager m_Main;

        /// <summary>
        /// Initializes a new instance of the <see cref="Receive"/> class.
        /// </summary>
        public Receive(MessagePullBrowser4_10Library.MainControlManager main)
        {
            // Stored without a null check, so a null controller only fails later, at the first
            // start call or FunctionVersion read.
            this.m_Main = main;
        }

        /// <summary>
        /// 受信処理を開始します。
        /// </summary>
        /// <param name="isCreateCache">PullScanApp,PullPrintAppテスト用オプションです。通常は指定しません。</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Builds the trace text from the runtime type name and the current method name found
            // by reflection; m_MFPLogInfo comes from the base class.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // The library is started before the handlers are attached, and the test flag is passed
            // through unchanged.
            this.m_Main.StartReceiveEventControl(isCreateCache);

            // Each += adds one more subscription, so calling this method twice without
            // StopReceiveEventControl in between attaches every handler twice and each device
            // event would then be handled twice; keep start and stop paired.
            this.m_Main.EventAuthenticate += new MessagePullBrowser4_10Library.AuthenticateEventHandler(OnEventAuthenticate);
            this.m_Main.EventGetData += new MessagePullBrowser4_10Library.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen += new MessagePullBrowser4_10Library.GetScreenEventHandler(OnEventGetScreen);
            this.m_Main.EventConnect += new MessagePullBrowser4_10Library.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect += new MessagePullBrowser4_10Library.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventJobStatus += new MessagePullBrowser4_10Library.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventSetPrintLimitation += new MessagePullBrowser4_10Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            this.m_Main.EventStartJob += new MessagePullBrowser4_10Library.StartJobEventHandler(OnEventStartJob);
            this.m_Main.EventNotifyCloseScreen += new MessagePullBrowser4_10Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            this.m_Main.EventCloseScreen += new MessagePullBrowser4_10Library.CloseScreenEventHandler(OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob += new MessagePullBrowser4_10Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }

        /// <summary>
        /// Parameterless form used in normal operation; it delegates with the test option off.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            this.StartReceiveEventControl(false);
        }


        /// <summary>
        /// Mirror of StartReceiveEventControl: stops the library first, then detaches every handler
        /// that start attached.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            this.m_Main.StopReceiveEventControl();
            // Removing a freshly created delegate works because delegates compare equal by target
            // object and method, so this detaches the handler added in start; this list must stay
            // identical to the start list or a handler would stay attached.
            this.m_Main.EventAuthenticate -= new MessagePullBrowser4_10Library.AuthenticateEventHandler(OnEventAuthenticate);
            this.m_Main.EventGetData -= new MessagePullBrowser4_10Library.GetDataEventHandler(OnEventGetData);
            this.m_Main.EventGetScreen -= new MessagePullBrowser4_10Library.GetScreenEventHandler(OnEventGetScreen);
            this.m_Main.EventConnect -= new MessagePullBrowser4_10Library.ConnectEventHandler(OnEventConnect);
            this.m_Main.EventDisconnect -= new MessagePullBrowser4_10Library.DisconnectEventHandler(OnEventDisconnect);
            this.m_Main.EventJobStatus -= new MessagePullBrowser4_10Library.JobStatusEventHandler(OnEventJobStatus);
            this.m_Main.EventSetPrintLimitation -= new MessagePullBrowser4_10Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            this.m_Main.EventStartJob -= new MessagePullBrowser4_10Library.StartJobEventHandler(OnEventStartJob);
            this.m_Main.EventNotifyCloseScreen -= new MessagePullBrowser4_10Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            this.m_Main.EventCloseScreen -= new MessagePullBrowser4_10Library.CloseScreenEventHandler(OnEventCloseScreen);
            this.m_Main.EventConfirmStartJob -= new MessagePullBrowser4_10Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }


        /// <summary>
        /// デバイスイベントAuthenticateを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtAuthenticateイベント引数パラメーター。
        /// </param>
        private void OnEventAuthenticate(object sender, MessagePullBrowser4_10Library.DevExtAuthenticateEventArgs e)
        {
            // Among the handlers, only this one writes an entry trace.
            SDKTrace.Trace("Call " + GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // A new SDK argument object is built for every device event, so nothing carries over
            // between calls.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;

            // The version the device sent is copied field by field into a new SDK object, so the
            // application sees the device's version while the reply later gets the configured one;
            // this runs outside the try, so a null e.Request throws out of the handler instead of
            // becoming a NACK reply.
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // From here on any failure, whether in conversion, in the application's handler or in
            // the reply conversion, is turned into a NACK reply by the catch block.
            try
            {
                //webapi → sdk
                args.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The file stream is set from the device request after conversion, so it replaces
                // whatever ToReqSdkIF left in that property; the application then reads the upload
                // through args.Request.FileStream.
                args.Request.FileStream = e.Request.FileStream;

                //イベント呼び出し
                base.OnEventAuthenticate(this, args);

                //sdk → webapi
                e.Response = EventAuthenticateParameter.ToResMessage(args.Response);

                //結果チェック
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Any partial reply is discarded and replaced by an empty reply whose Result is
                // the generic NACK; the exception text goes only to the fatal trace, and the
                // device sees a description ending in "[Detail]\Internal exception.\:Authenticate
                // Event".
                e.Response = new MessagePullBrowser4_10Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and on failure, so the configured FunctionVersion from m_Main
                // always overwrites whatever version the application or converter put on the
                // reply.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }



        /// <summary>
        /// デバイスイベントGetDataを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtGetDataイベント引数パラメーター。
        /// </param>
        private void OnEventGetData(object sender, MessagePullBrowser4_10Library.DevExtGetDataEventArgs e)
        {
            // Same flow as the Authenticate handler, without the entry trace and without a file
            // stream.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                //イベント呼び出し
                base.OnEventGetData(this, args);

                //sdk → webapi
                e.Response = EventGetDataParameter.ToResMessage(args.Response);

                //結果チェック
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception the device gets an empty GetData reply carrying the generic
                // NACK, and the message is traced as fatal.
                e.Response = new MessagePullBrowser4_10Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // The configured version replaces any version in the reply, whether the try or the
                // catch produced it.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// デバイスイベントGetScreenを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtGetScreenイベント引数パラメーター。
        /// </param>
        private void OnEventGetScreen(object sender, MessagePullBrowser4_10Library.DevExtGetScreenEventArgs e)
        {
            // Same flow as GetData, using the GetScreen converters and reply type.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                //イベント呼び出し
                base.OnEventGetScreen(this, args);

                //sdk → webapi
                e.Response = EventGetScreenParameter.ToResMessage(args.Response);

                //結果チェック
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Failure reply for GetScreen; the detail text names this event so the device-side
                // description shows where it failed.
                e.Response = new MessagePullBrowser4_10Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on the success or failure reply alike.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// デバイスイベントConnectを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtConnectイベント引数パラメーター。
        /// </param>
        private void OnEventConnect(object sender, MessagePullBrowser4_10Library.DevExtConnectEventArgs e)
        {
            // Connect converts its request and reply by hand instead of through an Event…Parameter
            // class, copying only the fields listed below.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Request = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
                // A missing registration section stays null in the SDK request; when present, only
                // Name, No and Node are copied.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // A missing device section stays null; when present, only DeviceID is copied.
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // The language code is copied whether or not the sections above were present.
                args.Request.Langcode = e.Request.Langcode;

                //イベント呼び出し
                base.OnEventConnect(this, args);

                //sdk → webapi
                if (args.Response != null)
                {
                    // A reply is built only from what the application set; each nested part is
                    // created only when the application's matching part is non-null.
                    e.Response = new MessagePullBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // If the application left Result null, the reply's Result stays null and
                    // CheckNackResultByApplication below returns it unchanged.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePullBrowser4_10Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePullBrowser4_10Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID is carried back; a null Session leaves the reply without
                    // one.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MessagePullBrowser4_10Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }

                    //結果チェック
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // The application supplied no response, so the device gets the generic NACK
                    // with a detail naming the Connect event rather than an empty reply.
                    e.Response = new MessagePullBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // Unlike the other request handlers, this catch builds the error inline and writes
                // nothing to the trace log; the exception details are sent back in the reply's
                // Description instead.
                e.Response = new MessagePullBrowser4_10Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessagePullBrowser4_10Library.IF.Common.ResultNS.Result();
                // Same ResultInfo "2" and Code "1" values that GetNackResultByApplicationError
                // sets, written out directly here.
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessagePullBrowser4_10Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // Backslashes here are literal characters in the text; for an exception with
                // message "x" the description starts "Application exception occurred:\Message:
                // x\Source : " followed by the source, declaring type name and method name.
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                                        ex.Message,
                                                                        ex.Source,
                                                                        ex.TargetSite.DeclaringType.FullName,
                                                                        ex.TargetSite.Name
                                                                );
            }
            finally
            {
                // Stamps the configured version on every Connect reply, including those built in
                // the else branch and the catch block.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// デバイスイベントDisconnectを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtDisconnectイベント引数パラメーター。
        /// </param>
        private void OnEventDisconnect(object sender, MessagePullBrowser4_10Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the device expects no reply, so e is never written and there
            // is no finally block.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // Version fields come from e.Report rather than e.Request, and are copied before the
            // try, so a missing report throws out of the handler.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Report = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
                // Only the Node of the registration is carried over for a disconnect; Name and No
                // are not copied.
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID lets the application match this disconnect to the session it
                // returned from Connect.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                //イベント呼び出し
                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // Failures are only traced as fatal, with message, source, declaring type and
                // method name; nothing is reported back to the device.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name
                    ), this.m_MFPLogInfo);
            }
        }


        /// <summary>
        /// デバイスイベントJobStatusを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtJobStatusイベント引数パラメーター。
        /// </param>
        private void OnEventJobStatus(object sender, MessagePullBrowser4_10Library.DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report converted by EventJobStatusParameter.ToRptSdkIF; like
            // Disconnect it produces no reply.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                //イベント呼び出し
                base.OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                // Exceptions from conversion or from the application are traced as fatal and go no
                // further.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name
                    ), this.m_MFPLogInfo);
            }
        }


        /// <summary>
        /// デバイスイベントSetPrintLimitationを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtSetPrintLimitationイベント引数パラメーター。
        /// </param>
        private void OnEventSetPrintLimitation(object sender, MessagePullBrowser4_10Library.DevExtSetPrintLimitationEventArgs e)
        {
            // Same request and reply flow as GetData, using the SetPrintLimitation converters.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Request = EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                //イベント呼び出し
                base.OnEventSetPrintLimitation(this, args);

                //sdk → webapi
                e.Response = EventSetPrintLimitationParameter.ToResMessage(args.Response);

                //結果チェック
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Failure reply for SetPrintLimitation with the generic NACK; the exception
                // message goes to the fatal trace.
                e.Response = new MessagePullBrowser4_10Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // The configured version overwrites any version in the reply on both paths.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// デバイスイベントStartJobを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtStartJobイベント引数パラメーター。
        /// </param>
        private void OnEventStartJob(object sender, MessagePullBrowser4_10Library.DevExtStartJobEventArgs e)
        {
            // StartJob converts its request with a converter plus the file stream, but copies the
            // reply by hand like Connect, without a session.
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Request = EventStartJobParameter.ToReqSdkIF(e.Request);
                // As in Authenticate, the stream is set from the device request after conversion,
                // replacing whatever the converter left there.
                args.Request.FileStream = e.Request.FileStream;

                //イベント呼び出し
                base.OnEventStartJob(this, args);

                //sdk → webapi
                if (args.Response != null)
                {
                    // Only Result, and within it ResultInfo and the optional ErrorInfo code and
                    // description, are copied from the application's response.
                    e.Response = new MessagePullBrowser4_10Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePullBrowser4_10Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePullBrowser4_10Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    //結果チェック
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // No response from the application produces the generic NACK naming the
                    // StartJob event.
                    e.Response = new MessagePullBrowser4_10Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                // Same NACK text as the null-response branch, so the device cannot tell the two
                // cases apart; only the fatal trace records the exception message.
                e.Response = new MessagePullBrowser4_10Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on every StartJob reply.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// デバイスイベントNotifyCloseScreenを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtNotifyCloseScreenイベント引数パラメーター。
        /// </param>
        private void OnEventNotifyCloseScreen(object sender, MessagePullBrowser4_10Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report converted by EventNotifyCloseScreenParameter; there is
            // no reply to fill.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //イベント呼び出し
                base.OnEventNotifyCloseScreen(this, args);

            }
            catch (Exception ex)
            {
                // Failures are traced as fatal with the same detail format as the other report
                // handlers.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message,
                    ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name
                    ), this.m_MFPLogInfo);
            }
        }


        /// <summary>
        /// デバイスイベントCloseScreenを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtCloseScreenイベント引数パラメーター。
        /// </param>
        private void OnEventCloseScreen(object sender, MessagePullBrowser4_10Library.DevExtCloseScreenEventArgs e)
        {
            // Same request and reply flow as GetData, using the CloseScreen converters.
            CloseScreenEventArgs args = new CloseScreenEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Request = EventCloseScreenParameter.ToReqSdkIF(e.Request);

                //イベント呼び出し
                base.OnEventCloseScreen(this, args);

                //sdk → webapi
                e.Response = EventCloseScreenParameter.ToResMessage(args.Response);

                //結果チェック
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Failure reply for CloseScreen with the generic NACK and a detail naming this
                // event.
                e.Response = new MessagePullBrowser4_10Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // The configured version overwrites any version in the reply.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// デバイスイベントConfirmStartJobを処理します。
        /// </summary>
        /// <param name="sender">
        /// 送信者。
        /// </param>
        /// <param name="e">
        /// DevExtConfirmStartJobイベント引数パラメーター。
        /// </param>
        private void OnEventConfirmStartJob(object sender, MessagePullBrowser4_10Library.DevExtConfirmStartJobEventArgs e)
        {
            // Same request and reply flow as GetData, using the ConfirmStartJob converters.
            ConfirmStartJobEventArgs args = new ConfirmStartJobEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //webapi → sdk
                args.Request = EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                //イベント呼び出し
                base.OnEventConfirmStartJob(this, args);

                //sdk → webapi
                e.Response = EventConfirmStartJobParameter.ToResMessage(args.Response);

                //結果チェック
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // Failure reply for ConfirmStartJob; the exception message is only in the fatal
                // trace.
                e.Response = new MessagePullBrowser4_10Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on both the success and failure replies.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ApplicationErrorのアプリケーションのNACK結果を取得
        /// </summary>
        /// <param name="description">Webにわたす説明</param>
        /// <returns>IF.Common.ResultNS.Result</returns>
        private AppCmnNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on every call, so a caller may change the returned object
            // without affecting other replies.
            AppCmnNS.Result result = new AppCmnNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessagePullBrowser4_10Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // string.Format with no arguments returns its text unchanged, so for "Internal
            // exception.\\:GetData Event" the description becomes "Application Error\\Please try
            // again later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:GetData Event".
            result.ErrorInfo.Description = "Application Error" + string.Format(
                "\\\\" +
                "Please try again later," + "\\" +
                "or contact a system administrator.\\" +
                "\\[Detail]\\") + description;
            return result;
        }


        /// <summary>
        /// NACK時のエラーコードを"1"に制限する一般的なイベント結果チェックをおこないます。
        /// </summary>
        /// <param name="result">判定対象の結果</param>
        /// <returns>ResultNS.Result</returns>
        protected AppCmnNS.Result CheckNackResultByApplication(AppCmnNS.Result result)
        {
            // A null Result is returned as null. When ResultInfo is "2", a missing ErrorInfo is
            // created.
            if (result != null && result.ResultInfo == "2")
            {
                // The passed object is changed in place and the same object is returned, so the
                // caller's assignment back is harmless.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new AppCmnNS.ErrorInfo();
                }
                // Any code the application chose is overwritten while its Description is kept; for
                // ResultInfo "2" with Code "5" the result leaves with Code "1", and results with
                // any other ResultInfo pass through untouched.
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        /// <summary>
        /// 通信状態定義情報.FunctionVersionを返却(OpenAPIコア   →FunctionVersionSetting.xml)
        /// </summary>
        public override sdkCmnIF.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Builds a new SDK object on each read and copies the four fields from m_Main's
            // configured setting, so setting a property on the returned object leaves the
            // configured setting unchanged.
            get
            {
                sdkCmnIF.FunctionVersionNS.FunctionVersion ret = new sdkCmnIF.FunctionVersionNS.FunctionVersion();
                ret.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                ret.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                ret.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                ret.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return ret;
            }
        }
    }
}
