/*
 * Bridges events from a MainControlManager of the 1.5 message library into the application-facing
 * event dispatch of DevReqManager. StartReceiveEventControl starts the manager and then subscribes
 * eleven private handlers, and StopReceiveEventControl stops it and removes the same handlers.
 * Each handler copies the IP address and function version from the incoming request or report into
 * a new SDK-side args object. It converts the request, calls the matching base handler, and for
 * request events converts the application's response back into e.Response. Request handlers pass
 * the result through CheckNackResultByApplication, build a generic NACK result when an exception
 * is caught, and in a finally block stamp the response with the device's configured function
 * version. Report handlers (Disconnect, JobStatus, NotifyCloseScreen) return nothing to the device
 * and only log a caught exception.
 */
using System;
using System.Net;
using System.IO;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.CommonLibrary.Http;

using DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library;

// アプリケーションが実装する通信制御クラス
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_5.Receive
{
    /// <summary>
    /// Concrete DevReqManager that owns one MainControlManager and turns its device-side event
    /// arguments into the SDK interface types the base class dispatches to the application.
    /// </summary>
    class Receive : DevReqManager
    {
        // Member
        private MessagePullBrowser1_5Library.MainControlManager m_Main;

        /////
        // Method
        /////
        /// <summary>
        /// Constructor method
        /// </summary>
        /// <param name="main">Top class that manages communication.</param>
        public Receive(MessagePullBrowser1_5Library.MainControlManager main)
        {
			// The manager is stored without a null check; the start and stop overrides, every
			// handler's finally block and the FunctionVersion getter dereference it, so a null
			// argument fails only when one of those runs.
			m_Main = main;
        }

        /// <summary>
        /// Overwrite: Start the device communication settings.
        /// </summary>
		/// <param name="isCreateCache">If non-zero, it will be cache store.</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // m_MFPLogInfo comes from the base class; the trace text is built from the runtime
            // type name and the reflected method name, so a subclass shows its own type name here.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			// The manager is started first and the handlers are attached after this call returns,
			// so the flag only reaches the manager and is not kept by this class.
			m_Main.StartReceiveEventControl(isCreateCache);
			
			// Event handler setting
			m_Main.EventAuthenticate += OnEventAuthenticate;
            // Each += adds another delegate to the multicast event, so calling this method twice
            // without a stop in between attaches every handler twice and each device event would
            // then be dispatched twice to the base class.
            m_Main.EventGetData += OnEventGetData;
            m_Main.EventGetScreen += OnEventGetScreen;
            m_Main.EventConnect += OnEventConnect;
            m_Main.EventDisconnect += OnEventDisconnect;
            m_Main.EventJobStatus += OnEventJobStatus;
            m_Main.EventSetPrintLimitation += OnEventSetPrintLimitation;
            m_Main.EventStartJob += OnEventStartJob;
            m_Main.EventNotifyCloseScreen += OnEventNotifyCloseScreen;
            m_Main.EventCloseScreen += OnEventCloseScreen;
            m_Main.EventConfirmStartJob += OnEventConfirmStartJob;
        }

        /// <summary>
        /// Register Event handler.
        /// </summary>
        public override void StartReceiveEventControl()
        {
			// The parameterless overload is the same as calling the bool overload with
			// isCreateCache false.
			StartReceiveEventControl(false);
        }
	
        /// <summary>
        /// Overwrite: Stop the device communication settings.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
			// The manager is stopped before the handlers are removed; the list of eleven removals
			// below must stay matched to the eleven additions in the start method, or a handler
			// stays attached after stop.
			m_Main.StopReceiveEventControl();

            // Event handler remove
            m_Main.EventAuthenticate -= OnEventAuthenticate;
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
        
		/// <summary>
		/// Event handling: Authenticate event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Authenticate is the only handler that traces its own entry; the others log only when
            // they catch an exception.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            AuthenticateEventArgs args = new AuthenticateEventArgs();

            // The IP address and the four function-version fields are copied before the try block,
            // so a null e.Request or e.Request.FunctionVersion throws out of the handler instead
            // of becoming a NACK response.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Request in, application call, response out: the converter maps the device
                // request to the SDK type, the base raises the application event, and the second
                // converter maps whatever the application put in args.Response back to the device
                // type.
                args.Request = MessagePullBrowser.V1_5.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                base.OnEventAuthenticate(this, args);
                e.Response = MessagePullBrowser.V1_5.Convert.EventAuthenticateParameter.ToResMessage(args.Response);

                // A result the application marked with ResultInfo "2" has its error code forced to
                // "1"; any other result passes through unchanged.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On any exception, including one thrown by either converter or by the
                // application, the partly built response is discarded and replaced with a fresh
                // object that carries only the generic error result.
                e.Response = new MessagePullBrowser1_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text names the event, so the device-side description ends in
                // "Internal exception." followed by the event name, with a backslash separator as
                // written in the literal.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged, not its stack or type, in contrast to the
                // Connect and report handlers.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The finally block runs on both the success and the exception path, and writes
                // the device's configured function version over whatever the converter produced,
                // so the response never echoes the version from the request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

		/// <summary>
		/// Event handling: Get data event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same flow as Authenticate (copy version, convert, dispatch, convert back, normalize
            // NACK, stamp version) without the entry trace.
            GetDataEventArgs args = new GetDataEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // If the application leaves args.Response unset, what reaches e.Response depends
                // on the GetData converter; this handler adds no null check of its own.
                args.Request = MessagePullBrowser.V1_5.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, args);
                e.Response = MessagePullBrowser.V1_5.Convert.EventGetDataParameter.ToResMessage(args.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessagePullBrowser1_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamped in finally, so even the error response built in the catch block carries
                // the device's function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

		/// <summary>
		/// Event handling: Get Screen event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // GetScreen follows the same convert, dispatch and convert-back pattern as GetData,
            // with its own converter pair and response type.
            GetScreenEventArgs args = new GetScreenEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = MessagePullBrowser.V1_5.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, args);
                // The screen response is produced entirely by the converter from args.Response;
                // this handler changes only the Result and FunctionVersion afterwards.
                e.Response = MessagePullBrowser.V1_5.Convert.EventGetScreenParameter.ToResMessage(args.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessagePullBrowser1_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

		/// <summary>
		/// Event handling: Connect event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect does its conversion inline instead of through a converter class, and it
            // handles a missing application response explicitly.
            ConnectEventArgs args = new ConnectEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert for Application communication
                args.Request = new IF.ReqConnectNS.ReqConnect();
                // Optional sub-objects are copied only when present; a null
                // ApplicationRegistration or DeviceInformation in the device request stays null in
                // the SDK request, so the application must check for null.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied whether or not it is set; null stays null.
                args.Request.Langcode = e.Request.Langcode;

                // The application is expected to fill args.Response. If it leaves it null, an
                // error response object is built here.
                base.OnEventConnect(this, args);

                // Convert for device communication
                if (args.Response != null)
                {
                    e.Response = new MessagePullBrowser1_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // When the application returns a response with no Result, e.Response.Result
                    // stays null, and CheckNackResultByApplication returns that null unchanged, so
                    // the device receives a response without a result.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePullBrowser1_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        // ErrorInfo is copied field by field only when the application supplied
                        // one; a Result with ResultInfo "2" and no ErrorInfo gets one created,
                        // with code "1", by the check below.
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePullBrowser1_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID is carried back; a null Session in the application
                    // response leaves the device response without a session.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MessagePullBrowser1_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }

                    // For example, an application result with ResultInfo "2" and ErrorInfo code
                    // "5" reaches the device with code "1" and its original description.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new MessagePullBrowser1_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // No response from the application is treated as an application error rather
                    // than as success, so the device always gets a NACK here.
                    e.Response.Result = GetNackResultByApplicationError("No response.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // The Connect catch block builds its NACK inline, with the same "2" and "1" values
                // as GetNackResultByApplicationError, but puts the exception details in the
                // description instead of the generic wording, and writes nothing to the trace log.
                e.Response = new MessagePullBrowser1_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessagePullBrowser1_5Library.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new MessagePullBrowser1_5Library.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // As in the other request handlers, this runs even on the exception path, so
                // e.Response is always non-null when FunctionVersion is set here.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

		/// <summary>
		/// Event handling: Disconnect event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the device expects no response, so after copying it only
            // dispatches to the application.
            DisconnectEventArgs args = new DisconnectEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The report is rebuilt by hand; only Node from ApplicationRegistration, DeviceID
                // and the session ID are carried over, each only when its parent object is
                // present.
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
                    args.Report.Session = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // A caught exception is logged as fatal with its message, source, declaring type
                // and method name, and it does not reach the manager that raised the event.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

		/// <summary>
		/// Event handling: Job status event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report handled like Disconnect, but its conversion goes through the
            // JobStatus converter class.
            JobStatusEventArgs args = new JobStatusEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                args.Report = MessagePullBrowser.V1_5.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                // Same logging-only exception handling as Disconnect; the device side sees no
                // difference between success and failure.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

		/// <summary>
		/// Event handling: Set print limitation event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // SetPrintLimitation follows the converter-based request pattern of Authenticate and
            // GetData.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = MessagePullBrowser.V1_5.Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
                base.OnEventSetPrintLimitation(this, args);
                e.Response = MessagePullBrowser.V1_5.Convert.EventSetPrintLimitationParameter.ToResMessage(args.Response);

                // The application's result is normalized the same way as for the other request
                // events before it is returned to the device.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessagePullBrowser1_5Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

		/// <summary>
		/// Event handling: Start job event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // StartJob builds its response inline, as Connect does, but has no Session to copy.
            StartJobEventArgs args = new StartJobEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = MessagePullBrowser.V1_5.Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // FileStream is assigned after the converter runs, so the application receives the
                // device request's FileStream value whatever the converter set.
                args.Request.FileStream = e.Request.FileStream;
                base.OnEventStartJob(this, args);

                // A null args.Response means the application did not answer; that case gets the
                // "No response." NACK below instead of an empty success.
                if (args.Response != null)
                {
                    e.Response = new MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePullBrowser1_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePullBrowser1_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Same normalization as Connect: a null Result stays null, and ResultInfo "2"
                    // gets error code "1".
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("No response.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                e.Response = new MessagePullBrowser1_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                // Unlike Connect, StartJob uses the generic error text in its catch block and logs
                // the exception message.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

		/// <summary>
		/// Event handling: NotifyCloseScreen event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report; the device side receives nothing back, and only the
            // conversion and dispatch are inside the try block.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                args.Report = MessagePullBrowser.V1_5.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                // Logged with full exception details, like the other report handlers.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

		/// <summary>
		/// Event handling:CloseScreen event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // CloseScreen is a request with a response, handled through its converter pair in the
            // same way as GetScreen.
            CloseScreenEventArgs args = new CloseScreenEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = MessagePullBrowser.V1_5.Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventCloseScreen(this, args);
                e.Response = MessagePullBrowser.V1_5.Convert.EventCloseScreenParameter.ToResMessage(args.Response);

                // Runs only when both conversions and the application call succeed; otherwise the
                // catch block supplies the result.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessagePullBrowser1_5Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

		/// <summary>
		/// Event handling:ConfirmStartJob event.
		/// </summary>
		/// <param name="sender">Event Sender</param>
		/// <param name="e">Event Argument</param>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // ConfirmStartJob uses the converter-based pattern, unlike StartJob, which converts
            // its response inline.
            ConfirmStartJobEventArgs args = new ConfirmStartJobEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = MessagePullBrowser.V1_5.Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmStartJob(this, args);
                // The response comes from the converter's mapping of args.Response, so a missing
                // application response is handled by the converter, not by a "No response." branch
                // as in Connect and StartJob.
                e.Response = MessagePullBrowser.V1_5.Convert.EventConfirmStartJobParameter.ToResMessage(args.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new MessagePullBrowser1_5Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
		
        /// <summary>
        /// Set a NG_Result for communicate result.(Application error)
        /// </summary>
        private MessagePullBrowser1_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Every call builds a new Result, so callers can attach it to a response without
            // sharing state with other responses.
            MessagePullBrowser1_5Library.IF.Common.ResultNS.Result res = new MessagePullBrowser1_5Library.IF.Common.ResultNS.Result();

            // ResultInfo "2" with error code "1" is the same pair that
            // CheckNackResultByApplication enforces, so a generated NACK and a normalized
            // application NACK look alike to the device.
            res.ResultInfo = "2";
            res.ErrorInfo = new MessagePullBrowser1_5Library.IF.Common.ResultNS.ErrorInfo();
            res.ErrorInfo.Code = "1";
            // In these literals "\\" is one backslash character and "\\\\" is two; with the detail
            // "No response.\\:Connect Event", the description starts "Application Error" followed
            // by two backslashes, then the retry advice, then "[Detail]", one backslash, and the
            // passed text.
            res.ErrorInfo.Description = "Application Error\\\\" +
                "Please try again later,\\" +
                "or contact a system administrator.\\\\" +
                "[Detail]\\" + description;

            return res;
        }

        /// <summary>
        /// Check ResultInformation for Application Error.(Change ErrorCode)
        /// </summary>
        protected MessagePullBrowser1_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(MessagePullBrowser1_5Library.IF.Common.ResultNS.Result result)
        {
            // Only a non-null result with ResultInfo exactly "2" is changed; a null result, or any
            // other ResultInfo such as "1" or an empty string, is returned untouched.
            if (result != null && result.ResultInfo == "2")
            {
                if (result.ErrorInfo == null)
                {
                    // A NACK without ErrorInfo gets an empty one so that the code can be set; its
                    // description then stays unset.
                    result.ErrorInfo = new MessagePullBrowser1_5Library.IF.Common.ResultNS.ErrorInfo();
                }
                // The code is overwritten in place on the object passed in, and the same reference
                // is returned; for example, code "9" becomes "1" and the description is kept.
                result.ErrorInfo.Code = "1";
            }
            return result;
        }
		
        /// <summary>
        /// Provides FunctionVersion of Device.
        /// </summary>
		public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
		{
			get 
			{
				// A new SDK-side FunctionVersion is built on every read from the manager's current
				// settings, so changing the returned object's fields does not change the device
				// settings, and a later change to the settings shows on the next read.
				IF.Common.FunctionVersionNS.FunctionVersion f =  new IF.Common.FunctionVersionNS.FunctionVersion();
				f.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
				f.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
				f.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
				f.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
				return f;
			}
		}
	}
}
