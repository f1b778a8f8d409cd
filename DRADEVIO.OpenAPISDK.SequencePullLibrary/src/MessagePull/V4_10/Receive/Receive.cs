/*
 * Connects the 4.10 message layer to this library's request and report events.
 * StartReceiveEventControl starts the MainControlManager held in m_Main and attaches fourteen
 * private handlers, and StopReceiveEventControl stops it and detaches the same fourteen. Most
 * handlers follow the same order: copy the caller's FunctionVersion, convert the device message
 * into the library's type (through a Convert class or field by field), call the matching
 * DevReqManager base method, then rebuild the device reply, pass its Result through
 * CheckNackResultByApplication, and stamp the configured function version in a finally block. The
 * three report handlers (Disconnect, JobStatus, NotifyCloseScreen) build no reply and only log
 * failures.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;

using VERSION = DRADEVIO.OpenAPISDK.MessagePull4_10Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_10.Receive
{
    /// <summary>
    /// Version4.10受信クラス
    /// </summary>
    /// <remarks>
    /// Ver4.10受信クラスです。
    /// <para>更新履歴<br/>
    /// Version 4.10 (2014/10/01) : 初版</para>
    /// </remarks>
    class Receive : DevReqManager
    {
        #region 宣言
        /// <summary>
        /// The one dependency of this class. Start and stop, every event subscription, the
        /// configured function version stamped on each reply, and the FunctionVersion property all
        /// go through it, so it must be non-null before any of those are used.
        /// </summary>
        private VERSION.MainControlManager m_Main = null;		// mainControlManagerクラスコントロール
        #endregion

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Receive(VERSION.MainControlManager main)
        {
            // The reference is stored as given, with no null check. Nothing is subscribed here, so
            // no event reaches this object until StartReceiveEventControl runs.
            m_Main = main;
        }

        #region 機能
        /// <summary>
        /// イベント受信開始
        /// </summary>
        /// <param name="isCreateCache">キャッシュ生成要否</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace text is built from the runtime type name and the current method name, so a
            // derived class would log under its own name.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Starts the underlying control before subscribing; every handler attached below is
            // detached again in StopReceiveEventControl, so each pair must be kept in step when
            // events are added or removed.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Each Start call adds another subscription, so calling Start twice without Stop makes
            // each request reach its handler twice.
            m_Main.EventAuthenticate += new VERSION.AuthenticateEventHandler(OnEventAuthenticate);
            // The remaining thirteen subscriptions follow the same pattern.
            // StopReceiveEventControl must list each of them with the same handler method, or that
            // handler stays attached after Stop.
            m_Main.EventGetControlData += new VERSION.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new VERSION.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new VERSION.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new VERSION.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new VERSION.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new VERSION.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new VERSION.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject += new VERSION.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation += new VERSION.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new VERSION.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData += new VERSION.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen += new VERSION.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData += new VERSION.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }
        /// <summary>
        /// イベント受信開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload never asks for the cache to be created.
            StartReceiveEventControl(false);
        }
        /// <summary>
        /// イベント受信停止
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Stop traces in the same format as Start, so the two entries can be paired in the
            // log.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Handlers are removed with fresh delegates; this works because delegate removal
            // matches by target and method, not by instance.
            m_Main.StopReceiveEventControl();
            // These fourteen removals mirror the additions in StartReceiveEventControl, in the
            // same order. An event added to Start without a matching line here keeps delivering
            // requests after Stop.
            m_Main.EventAuthenticate -= new VERSION.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new VERSION.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new VERSION.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new VERSION.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new VERSION.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new VERSION.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new VERSION.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new VERSION.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject -= new VERSION.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation -= new VERSION.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new VERSION.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData -= new VERSION.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen -= new VERSION.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new VERSION.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }
        #endregion

        #region イベント通知
        /// <summary>
        /// Authenticateリクエスト受信へのイベント
        /// </summary>
        private void OnEventAuthenticate(object sender, VERSION.DevExtAuthenticateEventArgs e)
        {
            // Of the fourteen handlers, only this one traces on entry. The others write to the log
            // only when they catch an exception.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The argument object and its version copy are built before the try block. An
            // exception thrown by these lines escapes the handler, so neither the catch nor the
            // finally below runs for it.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // The request's version is copied field by field into the library's own type, so the
            // application handler never holds the protocol object.
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // Each of the four version fields is read from e.Request.FunctionVersion. The version
            // on args is therefore the one the device sent, while the reply gets the configured
            // one in the finally block.
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The converter makes a new ReqAuthenticate-side object on each call, so the
                // application never receives the protocol request itself.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The file stream is handed over as the same object, not converted; the
                // application reads the device's upload directly.
                args.Request.FileStream = e.Request.FileStream;

                // The handler passes itself as sender. args.Response is read as soon as this
                // returns, so whatever the base call leaves there becomes the device reply.
                base.OnEventAuthenticate(this, args);

                // Unlike Connect, StartJob, NotifyCustomData and NotifyScreenData, this handler
                // does not check args.Response for null before converting. Whatever the converter
                // does with a missing response decides the outcome, and an exception there is
                // caught below.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                // ToResMessage output is passed through the Nack check so that an
                // application-reported failure ("2") always carries error code "1" to the device.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception x)
            {
                // On any exception, including one thrown by the application handler or by
                // conversion, a fresh reply is built so the device still gets a standard error
                // result.
                e.Response = new VERSION.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail string names the event, so the device text and the log can be matched
                // to the handler that failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged here, not the source or target site that
                // the report handlers record.
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after both the success and the catch path, so every reply sent back reports
                // this library's configured function version rather than the version the device
                // sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetControlDataリクエスト受信へのイベント
        /// </summary>
        private void OnEventGetControlData(object sender, VERSION.DevExtGetControlDataEventArgs e)
        {
            // Same flow as Authenticate but without the entry trace or any file stream, in either
            // direction.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                Convert.EventGetControlDataParameter conCtrlData = new Convert.EventGetControlDataParameter();
                // The static converter is called directly, and a new request object is made on
                // each call.
                args.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // Anything the base call leaves in args.Response is converted on the next line.
                base.OnEventGetControlData(this, args);

                // Result and SelectionData are the only fields carried back to the device.
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception x)
            {
                // A fresh reply replaces any partly built one, so a failure after conversion never
                // sends SelectionData from the application.
                e.Response = new VERSION.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                // Every path above has assigned e.Response, so this line always has an object to
                // stamp.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetDataリクエスト受信へのイベント
        /// </summary>
        private void OnEventGetData(object sender, VERSION.DevExtGetDataEventArgs e)
        {
            // GetData moves a stream in the opposite direction to Authenticate and StartJob: it
            // flows out to the device, not in from it.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // No FileStream is copied onto the request here, since the request side carries
                // none in this handler.
                args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, args);

                // The converter copies the fourteen mapped fields. The stream is not among them,
                // which is why it is attached separately below.
                e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
                // The response stream is attached after conversion, so the device streams the
                // application's data as is.
                e.Response.FileStream = args.Response.FileStream;
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception x)
            {
                // The fresh error reply has no FileStream, so on failure no stream is sent, even
                // if the application had set one.
                e.Response = new VERSION.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                // This stamp also applies to the error reply built in the catch block.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreenリクエスト受信へのイベント
        /// </summary>
        private void OnEventGetScreen(object sender, VERSION.DevExtGetScreenEventArgs e)
        {
            // Same flow as GetControlData, using the screen converter.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // EventInfo is the screen-specific field the converter carries into the library
                // request.
                args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, args);

                // Result, Screen, PreCheck and LoginFromAuthDevice are the fields converted back.
                e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception x)
            {
                // A failure discards any screen the application built and sends only the standard
                // error result.
                e.Response = new VERSION.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connectリクエスト受信へのイベント
        /// </summary>
        private void OnEventConnect(object sender, VERSION.DevExtConnectEventArgs e)
        {
            // Connect builds both the request and the reply by hand instead of calling a
            // converter, so a new field on either type must be added in this method.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The request is created before its optional sections, so args.Request is never
                // null when the base method is called.
                args.Request = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
                // Optional sections are copied only when present, so absent sections stay null in
                // the application's request too.
                if (e.Request.ApplicationRegistration != null)
                {
                    // From ApplicationRegistration only Name, No and Node are copied. Other fields
                    // of that section do not reach the application.
                    args.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Only DeviceID is taken from DeviceInformation.
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied without a check, so a null value on the device request stays
                // null.
                args.Request.Langcode = e.Request.Langcode;

                // The reply depends on args.Response after this returns. A null value selects the
                // else branch below.
                base.OnEventConnect(this, args);

                // When the application leaves Response null, the standard Nack is sent instead.
                if (args.Response != null)
                {
                    // The reply is rebuilt field by field, so no library object is shared with the
                    // device message.
                    e.Response = new VERSION.IF.DevResExtConnectNS.DevResExtConnect();
                    if (args.Response.Result != null)
                    {
                        // ResultInfo is copied as is. ErrorInfo is created only when the
                        // application supplied one, so CheckNackResultByApplication may still add
                        // it.
                        e.Response.Result = new VERSION.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            // Only Code and Description are carried from ErrorInfo.
                            e.Response.Result.ErrorInfo = new VERSION.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID is carried back. A null Session leaves the reply without
                    // one.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new VERSION.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    // A null Result from the application passes through this check as null.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // This gives the same error result as the catch block, but nothing is logged,
                    // because no exception occurred.
                    e.Response = new VERSION.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception x)
            {
                // The catch also covers the null-response branch: if building that reply throws,
                // it is replaced once more here.
                e.Response = new VERSION.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                // This stamp is applied to all three outcomes: a converted reply, the
                // null-response Nack, and the exception Nack.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnectリクエスト受信へのイベント
        /// </summary>
        private void OnEventDisconnect(object sender, VERSION.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report, so the version comes from e.Report rather than e.Request.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // As with requests, these copies run outside the try block.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The report is built by hand, and each optional section is copied only when it is
                // present.
                args.Report = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (e.Report.ApplicationRegistration != null)
                {
                    // Only Node is taken from ApplicationRegistration for a disconnect, unlike the
                    // three fields copied for Connect.
                    args.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID is the one value the application can use to match this disconnect
                // to an earlier Connect reply.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // Disconnect is a report with no reply: exceptions are only logged and nothing is
                // sent back.
                base.OnEventDisconnect(this, args);
            }
            catch (Exception x)
            {
                // The log line reads TargetSite of the exception, which gives the method and
                // declaring type where it was thrown.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", x.Message, x.Source, x.TargetSite.DeclaringType.FullName, x.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// GetApplicationConfigurationリクエスト受信へのイベント
        /// </summary>
        private void OnEventGetApplicationConfiguration(object sender, VERSION.DevExtGetApplicationConfigurationEventArgs e)
        {
            // Same flow as GetControlData, using the application configuration converter.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The session and user fields are passed on through the converter's map.
                args.Request = Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                base.OnEventGetApplicationConfiguration(this, args);

                // Result and PrintSetting are the fields carried back.
                e.Response = Convert.EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception x)
            {
                e.Response = new VERSION.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// JobStatusリクエスト受信へのイベント
        /// </summary>
        private void OnEventJobStatus(object sender, VERSION.DevExtJobStatusEventArgs e)
        {
            // A report handler: the version is read from e.Report, and there is no Response to
            // fill.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Job status is also a report, so no response is built and failures are only
                // logged.
                args.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // The base call is the last step, and nothing in args is read after it returns.
                base.OnEventJobStatus(this, args);
            }
            catch (Exception x)
            {
                // This uses the same log format as Disconnect, and it is the only trace of a
                // failed job status report.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", x.Message, x.Source, x.TargetSite.DeclaringType.FullName, x.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// DeleteObjectリクエスト受信へのイベント
        /// </summary>
        private void OnEventDeleteObject(object sender, VERSION.DevExtDeleteObjectEventArgs e)
        {
            // Same flow as GetControlData, using the delete converter.
            DeleteObjectEventArgs args = new DeleteObjectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The converter copies DirectoryNode and PrintObjectSetting along with the common
                // session and user fields.
                args.Request = Convert.EventDeleteObjectParameter.ToReqSdkIF(e.Request);

                base.OnEventDeleteObject(this, args);

                // Only Result is converted back, so the device learns nothing from the application
                // beyond success or failure.
                e.Response = Convert.EventDeleteObjectParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception x)
            {
                e.Response = new VERSION.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// SetPrintLimitationリクエスト受信へのイベント
        /// </summary>
        private void OnEventSetPrintLimitation(object sender, VERSION.DevExtSetPrintLimitationEventArgs e)
        {
            // Same request and response flow as DeleteObject, using the print limitation
            // converter.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Conversion goes through this handler's own converter. A new request object is
                // made on each call.
                args.Request = Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                base.OnEventSetPrintLimitation(this, args);

                // The converted Result is then passed through the Nack check like every other
                // reply.
                e.Response = Convert.EventSetPrintLimitationParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception x)
            {
                e.Response = new VERSION.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// StartJobリクエスト受信へのイベント
        /// </summary>
        private void OnEventStartJob(object sender, VERSION.DevExtStartJobEventArgs e)
        {
            // StartJob mixes the two styles: the request goes through a converter, while the reply
            // is built by hand.
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // As in Authenticate, the uploaded stream is passed on as the same object after
                // conversion.
                args.Request.FileStream = e.Request.FileStream;

                base.OnEventStartJob(this, args);

                // When args.Response is null, the else branch sends the standard error result
                // without logging anything.
                if (args.Response != null)
                {
                    // Only Message and Result are written to the reply. Other reply fields stay at
                    // the defaults of a new DevResExtStartJob.
                    e.Response = new VERSION.IF.DevResExtStartJobNS.DevResExtStartJob();
                    if (args.Response.Message != null)
                    {
                        // Value and ShowText are the two message fields carried to the device.
                        e.Response.Message = new VERSION.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = args.Response.Message.Value;
                        e.Response.Message.ShowText = args.Response.Message.ShowText;
                    }
                    // When the application gives no Result, the reply goes out with a null Result,
                    // because the Nack check returns null unchanged.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new VERSION.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new VERSION.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Message and Result are copied independently; either may be absent in the
                    // reply.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // This matches the catch block's reply, but without a log entry.
                    e.Response = new VERSION.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception x)
            {
                // An exception from the application, the converter or the hand copy above all end
                // here.
                e.Response = new VERSION.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCustomDataリクエスト受信へのイベント
        /// </summary>
        private void OnEventNotifyCustomData(object sender, VERSION.DevExtNotifyCustomDataEventArgs e)
        {
            // The request goes through a converter, and the reply is built by hand with Result
            // only.
            NotifyCustomDataEventArgs args = new NotifyCustomDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // CustomValue is the field specific to this call that the converter carries over.
                args.Request = Convert.EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyCustomData(this, args);

                // A null args.Response selects the unlogged error reply below.
                if (args.Response != null)
                {
                    // The reply carries only Result. ResultInfo, ErrorInfo.Code and
                    // ErrorInfo.Description are copied when present.
                    e.Response = new VERSION.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new VERSION.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new VERSION.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // This error reply uses the same detail text as the catch block.
                    e.Response = new VERSION.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                }
            }
            catch (Exception x)
            {
                e.Response = new VERSION.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCloseScreenリクエスト受信へのイベント
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, VERSION.DevExtNotifyCloseScreenEventArgs e)
        {
            // A report handler, so the version is read from e.Report.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Close-screen notifications carry no reply; only a log entry records a failure.
                args.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception x)
            {
                // Same log format as the other report handlers. No reply is built, so the device
                // is not told of the failure.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", x.Message, x.Source, x.TargetSite.DeclaringType.FullName, x.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// NotifyScreenDataリクエスト受信へのイベント
        /// </summary>
        private void OnEventNotifyScreenData(object sender, VERSION.DevExtNotifyScreenDataEventArgs e)
        {
            // Despite the Notify name, this handler reads e.Request and sends a reply, unlike
            // NotifyCloseScreen.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The request converter is not shown here. Only its result is handed to the base
                // method.
                args.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyScreenData(this, args);

                // The null check works as in Connect: a missing response gives the error result
                // without a log entry.
                if (args.Response != null)
                {
                    // Only Result is copied into the reply, with ErrorInfo added when the
                    // application supplied one.
                    e.Response = new VERSION.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new VERSION.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new VERSION.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // This error reply uses the same detail text as the catch block.
                    e.Response = new VERSION.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                }
            }
            catch (Exception x)
            {
                // Any partly built reply is replaced by the standard error result.
                e.Response = new VERSION.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                SDKTrace.Fatal(x.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// APアプリケーション内部エラーのNack結果取得
        /// </summary>
        /// <param name="description">内部エラーの内容</param>
        /// <returns>Result</returns>
        private VERSION.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds the standard reply for an internal failure: ResultInfo "2" with error code
            // "1", and a fixed user-facing text followed by the given detail.
            VERSION.IF.Common.ResultNS.Result result = new VERSION.IF.Common.ResultNS.Result();
            // "2" is the ResultInfo value that CheckNackResultByApplication acts on. If this
            // result were passed through that check, it would come out unchanged, since its code
            // is already "1".
            result.ResultInfo = "2";
            result.ErrorInfo = new VERSION.IF.Common.ResultNS.ErrorInfo();
            // Code "1" matches the code that CheckNackResultByApplication forces, so application
            // failures and internal failures reach the device with the same code.
            result.ErrorInfo.Code = "1";
            // The detail string is appended after the fixed text, so callers pass an identifier of
            // the failing event such as "Internal exception.\\:Connect Event".
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            // A new Result is made on each call, so no two replies share an error object.
            return result;
        }

        /// <summary>
        /// NackResultByApplication用チェック
        /// </summary>
        /// <param name="result">結果</param>
        /// <returns>Result</returns>
        /// <remarks>
        /// MFP仕様書「MFP出力エラー制御コードチェック」により
        /// Application側取得時にNackならば、Application側で指定されたエラー報告値を送信する仕組みとなっているため、
        /// その処理を追加する。
        /// </remarks>
        protected VERSION.IF.Common.ResultNS.Result CheckNackResultByApplication(VERSION.IF.Common.ResultNS.Result result)
        {
            // Only the "2" result value is altered; any other value, including an empty one,
            // passes through unchanged.
            if (result != null && result.ResultInfo == "2")
            {
                // An application reply marked "2" without an ErrorInfo is given a new one, so the
                // device still gets code "1".
                if (result.ErrorInfo == null)
                {
                    // Without this, a "2" reply from the application with no ErrorInfo would throw
                    // on the next line and be replaced by the catch block's internal-error reply.
                    result.ErrorInfo = new VERSION.IF.Common.ResultNS.ErrorInfo();
                }
                // Any code the application set is overwritten, while its Description is kept. For
                // example, ResultInfo "2" with Code "5" and Description "Busy" is sent as Code "1"
                // with "Busy".
                result.ErrorInfo.Code = "1";
            }

            // The same object is returned, changed in place, so the caller's Result and the
            // returned one are the same instance.
            return result;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// ファンクションバージョン取得
        /// </summary>
        /// <return>ファンクションバージョン</return>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Returns a new copy each time, so a caller changing it never alters the
                // configured setting.
                FunctionVersion functionVersion = new FunctionVersion();
                // Each of the four fields is read afresh from m_Main's current settings, so a
                // change to those settings shows up on the next read.
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                // The caller receives this library's FunctionVersion type, not the 4.10 message
                // type that the settings hold.
                return functionVersion;
            }
        }
        #endregion
    }
}
