/*
 * Bridges device-side pull-browser 4.0 events raised by a MainControlManager to the SDK's own
 * event argument types and carries the answers back. StartReceiveEventControl starts the manager
 * and subscribes one private handler per event, and StopReceiveEventControl stops it and detaches
 * them. Each handler copies the IP address and function version into a new SDK args object,
 * converts the device request or report, dispatches it through the matching base-class OnEvent
 * method, and then converts dlg.Response back onto the device args. Request handlers turn
 * exceptions into an error Result, pass results through CheckNackResultByApplication, and in a
 * finally block stamp the manager's configured function version. Report handlers (Disconnect,
 * JobStatus, NotifyCloseScreen) have no response and only log failures.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_0.Receive
{
    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.ResultNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtCloseScreenNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtConfirmStartJobNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtConnectNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetDataNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtGetScreenNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtSetPrintLimitationNS;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtStartJobNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS;
    using System;
    using System.Reflection;
    using DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;

    /// <summary>
    /// Receiving class
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// MainControlManager Instance
        /// </summary>
        private MainControlManager m_Main;
        
        /// <summary>
        /// Initializes a new instance of the Receive.
        /// </summary>
        /// <param name="main">Instance of the MainControlManager</param>
        public Receive(MainControlManager main)
        {
            // Stores the manager only and subscribes to nothing, so no event reaches the handlers
            // until StartReceiveEventControl runs. Every handler and the FunctionVersion property
            // read their settings from this same instance.
            m_Main = main; 
        }

        /// <summary>
        /// Request to send start
        /// </summary>
        /// <param name="isCreateCache">The cache is to be generated: true, or else: false.</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is started before the handlers are attached, so an event it raises
            // between these two steps finds no handler from this object. isCreateCache is
            // forwarded unchanged.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Each call adds one subscription per event. Calling this method twice without
            // StopReceiveEventControl in between attaches every handler twice, and each event then
            // runs it twice, so pair each start with one stop.
            m_Main.EventAuthenticate += new AuthenticateEventHandler(this.OnEventAuthenticate);				
            m_Main.EventGetData += new GetDataEventHandler(this.OnEventGetData);				
            m_Main.EventGetScreen += new GetScreenEventHandler(this.OnEventGetScreen);				
            m_Main.EventConnect += new ConnectEventHandler(this.OnEventConnect);				
            m_Main.EventDisconnect += new DisconnectEventHandler(this.OnEventDisconnect);				
            m_Main.EventJobStatus += new JobStatusEventHandler(this.OnEventJobStatus);				
            m_Main.EventSetPrintLimitation += new SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);				
            m_Main.EventStartJob += new StartJobEventHandler(this.OnEventStartJob);				
            m_Main.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);				
            m_Main.EventCloseScreen += new CloseScreenEventHandler(this.OnEventCloseScreen);				
            m_Main.EventConfirmStartJob += new ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
        }

        /// <summary>
        /// Receive the request
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload starts without cache creation by forwarding false.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Request to send to stop
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Mirrors the start order: the manager is stopped first, then every handler added in
            // StartReceiveEventControl is removed.
            m_Main.StopReceiveEventControl();
            // Removing with a freshly created delegate matches the one added at start because C#
            // delegate equality compares target object and method, not delegate instance.
            m_Main.EventAuthenticate -= new AuthenticateEventHandler(this.OnEventAuthenticate);				
            m_Main.EventGetData -= new GetDataEventHandler(this.OnEventGetData);				
            m_Main.EventGetScreen -= new GetScreenEventHandler(this.OnEventGetScreen);				
            m_Main.EventConnect -= new ConnectEventHandler(this.OnEventConnect);				
            m_Main.EventDisconnect -= new DisconnectEventHandler(this.OnEventDisconnect);				
            m_Main.EventJobStatus -= new JobStatusEventHandler(this.OnEventJobStatus);				
            m_Main.EventSetPrintLimitation -= new SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);				
            m_Main.EventStartJob -= new StartJobEventHandler(this.OnEventStartJob);				
            m_Main.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);				
            m_Main.EventCloseScreen -= new CloseScreenEventHandler(this.OnEventCloseScreen);				
            m_Main.EventConfirmStartJob -= new ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
        }

        /// <summary>
        /// Eventhandler to retrieve data from the authentication screen process.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
         private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
         {
            // Only this handler writes an entry trace; the other event handlers below log only on
            // failure.
            SDKTrace.Trace(
                "Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Builds the SDK-side argument object that the base class sees; the device args e are
            // never handed on directly, only read from and written back to.
            AuthenticateEventArgs dlg = new AuthenticateEventArgs();
            dlg.IPAddress = e.IPAddress;
            // The function version is copied field by field into a new SDK object from the
            // incoming request. These copies run before the try, so anything they throw is not
            // turned into an error response by the catch below.
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Conversion, dispatch and back-conversion share one try, so a throw at any stage,
            // including from code reached through base.OnEventAuthenticate, replaces the whole
            // response with the generic error built in the catch.
            try
            {
                //Convert the request data format.
                dlg.Request = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventAuthenticate(this, dlg);
                //Convert the response data format.
                e.Response = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventAuthenticateParameter.ToResMessage(dlg.Response);
                // Normalises the converted Result. For example, ResultInfo "2" with Code "5"
                // leaves here with Code "1"; any other ResultInfo, or a null Result, comes back
                // unchanged.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response object is created because e.Response may be unset or half-built
                // when the exception occurred. The exception message goes only to the trace log,
                // while the device receives the fixed detail text.
                e.Response = new MessagePullBrowser4_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
			finally
			{
				// Runs on success and failure alike and overwrites any function version the
				// converter produced with the one from the manager's configured settings. On the
				// failure path it depends on the catch having already assigned e.Response.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
		/// <summary>
        /// Eventhandler to retrieve data from the get data process. 
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
		{
            // Same sequence as the authentication handler: build SDK args, copy IP address and
            // function version from the request, convert, dispatch to the base class, and convert
            // back.
            GetDataEventArgs dlg = new GetDataEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
                //Convert the request data format.
                dlg.Request = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventGetData(this, dlg);
                //Convert the response data format.
                e.Response = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventGetDataParameter.ToResMessage(dlg.Response);
                // The base-class dispatch is expected to have filled dlg.Response, because the
                // line before converts it. The Nack check here then forces the error code as in
                // every request handler.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
			catch (Exception ex)
			{
                // The detail text names GetData, so the description the device receives tells
                // which event failed.
                e.Response = new MessagePullBrowser4_0Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// As in every request handler, the configured version wins over whatever the
				// converter set.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
        /// <summary>
        /// Eventhandler to retrieve data from the get screen process.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // The get-screen request follows the converter-based pattern: ToReqSdkIF on the way
            // in, ToResMessage on the way out.
            GetScreenEventArgs dlg = new GetScreenEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //Convert the request data format.
                dlg.Request = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventGetScreen(this, dlg);
                //Convert the response data format.
                e.Response = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventGetScreenParameter.ToResMessage(dlg.Response);
                // The converted Result is normalised before the finally block stamps the version.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The response is replaced entirely on failure, so any partial conversion result
                // is discarded.
                e.Response = new MessagePullBrowser4_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
			finally
			{
				// The version stamp is applied last, after either the success or the failure path.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
        /// <summary>
        /// Eventhandler to retrieve data from the connect process.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Unlike most handlers here, Connect converts its request and response by hand instead
            // of through a Convert parameter class.
            ConnectEventArgs dlg = new ConnectEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
                //Convert the request data format.
                dlg.Request = new ReqConnect();
				// Sub-objects are created only when present on the device request, so a missing
				// ApplicationRegistration stays null on the SDK side rather than becoming an empty
				// object.
				if (e.Request.ApplicationRegistration != null)
				{
                    dlg.Request.ApplicationRegistration = new SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    dlg.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    dlg.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    dlg.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
				}
				// Of the device information, only DeviceID is carried over.
				if (e.Request.DeviceInformation != null)
				{
                    dlg.Request.DeviceInformation = new SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    dlg.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
				}
                // Langcode is copied unconditionally, so a null language code reaches the SDK
                // request as null.
                dlg.Request.Langcode = e.Request.Langcode;
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventConnect(this, dlg);
                //Convert the response data format.
                if (dlg.Response != null)
				{
                    // The response is rebuilt field by field from dlg.Response. A null
                    // dlg.Response is handled in the else branch as an application error instead
                    // of raising an exception.
                    e.Response = new MessagePullBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect();
					// If the SDK response has no Result, e.Response.Result stays null, and
					// CheckNackResultByApplication below passes that null through.
					if (dlg.Response.Result != null)
					{
						e.Response.Result = new MessagePullBrowser4_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = dlg.Response.Result.ResultInfo;
						// ErrorInfo is created only when the SDK result has one, and its Code and
						// Description are copied as given; the Nack check may still overwrite Code
						// afterwards.
						if (dlg.Response.Result.ErrorInfo != null)
						{
                             e.Response.Result.ErrorInfo = new MessagePullBrowser4_0Library.IF.Common.ResultNS.ErrorInfo();
                             e.Response.Result.ErrorInfo.Code = dlg.Response.Result.ErrorInfo.Code;
                             e.Response.Result.ErrorInfo.Description = dlg.Response.Result.ErrorInfo.Description;
						}
					}
					// The session ID is carried back only when a session was returned; otherwise
					// the device response has no Session.
					if (dlg.Response.Session != null)
					{
                        e.Response.Session = new MessagePullBrowser4_0Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = dlg.Response.Session.ID;
					}
                    // This runs after the whole response is built, so a Nack with Code "3" from
                    // the SDK side reaches the device with Code "1".
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
				}
                else
                {
                    // A missing response is answered with the same error format the other handlers
                    // use for exceptions, but no trace entry is written on this path.
                    e.Response = new MessagePullBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
			catch (Exception ex)
			{
                // This catch builds its Result inline instead of calling
                // GetNackResultByApplicationError and writes nothing to the trace log. The
                // exception's message, source, declaring type and method name go into the
                // description sent back to the device.
                e.Response = new MessagePullBrowser4_0Library.IF.DevResExtConnectNS.DevResExtConnect();
				e.Response.Result = new MessagePullBrowser4_0Library.IF.Common.ResultNS.Result();
				// This uses the same "2" and "1" pair that GetNackResultByApplicationError writes
				// and CheckNackResultByApplication looks for.
				e.Response.Result.ResultInfo = "2";
				e.Response.Result.ErrorInfo = new MessagePullBrowser4_0Library.IF.Common.ResultNS.ErrorInfo();
				e.Response.Result.ErrorInfo.Code = "1";
				e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
					ex.Message, ex.Source,
					ex.TargetSite.DeclaringType.FullName,
					ex.TargetSite.Name);
			}
			finally
			{
				// Even the exception response carries the configured function version, because the
				// finally block runs after the catch.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
        /// <summary>
        /// Eventhandler to retrieve data from the disconnect process. 
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report, not a request: the function version comes from e.Report, and
            // there is no response to fill.
            DisconnectEventArgs dlg = new DisconnectEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                //Convert the request data format.
                dlg.Report = new RptDisconnect();
                // Only the Node of the application registration is passed on; the other fields of
                // the device object are not copied.
                if (e.Report.ApplicationRegistration != null)
                {
                    dlg.Report.ApplicationRegistration = new SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    dlg.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                // Device information and session are each copied only when present, mirroring the
                // null handling of the connect handler.
                if (e.Report.DeviceInformation != null)
                {
                    dlg.Report.DeviceInformation = new SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    dlg.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session is copied into the common SDK Session type rather than a
                // disconnect-specific one.
                if (e.Report.Session != null)
                {
                    dlg.Report.Session = new SequencePullLibrary.IF.Common.SessionNS.Session();
                    dlg.Report.Session.ID = e.Report.Session.ID;
                }
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventDisconnect(this, dlg);
            }
            catch (Exception ex)
            {
                // With no response to carry an error, a failure is only logged, with the message,
                // source, and the throwing method's declaring type and name.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// Eventhandler to retrieve data from the job status process.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Job status is a report handled through a converter: ToRptSdkIF maps it, and nothing
            // flows back to the device.
            JobStatusEventArgs dlg = new JobStatusEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                //Convert the request data format.
                dlg.Report = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventJobStatus(this, dlg);
            }
            catch (Exception ex)
            {
                // Failures are logged in the same detailed format as the disconnect handler.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// Eventhandler to retrieve data from the set print limitation process.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // The set-print-limitation request uses the converter-based pattern with the usual
            // request and response round trip.
            SetPrintLimitationEventArgs dlg = new SetPrintLimitationEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Everything from conversion to the Nack check is guarded, so the device always gets a
            // response object from either branch.
            try
            {
                //Convert the request data format.
                dlg.Request = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventSetPrintLimitation(this, dlg);
                //Convert the response data format.
                e.Response = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventSetPrintLimitationParameter.ToResMessage(dlg.Response);
                // The converted Result passes through the Nack check, so a Nack's code always
                // leaves this handler as "1".
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The detail text names SetPrintLimitation for the device-side description.
                e.Response = new MessagePullBrowser4_0Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// The configured version is stamped after either branch.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
        /// <summary>
        /// Eventhandler to retrieve data from the start job process.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventStartJob(object sender,  DevExtStartJobEventArgs e)
        {
            // Start job mixes both styles: the request goes through a converter, while the
            // response is copied by hand as in Connect.
            StartJobEventArgs dlg = new StartJobEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
                //Convert the request data format.
                dlg.Request = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // FileStream is assigned from the device request after conversion, so the SDK
                // request carries the device request's FileStream value whatever ToReqSdkIF set.
                dlg.Request.FileStream = e.Request.FileStream;
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventStartJob(this, dlg);
                //Convert the response data format.
                if (dlg.Response != null)
				{
                    // Only Result is copied back; this response carries no Session here.
                    e.Response = new MessagePullBrowser4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
					// A null Result on the SDK side leaves the device response without one, and
					// the Nack check then returns null unchanged.
					if (dlg.Response.Result != null)
					{
						e.Response.Result = new MessagePullBrowser4_0Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = dlg.Response.Result.ResultInfo;
						if (dlg.Response.Result.ErrorInfo != null)
						{
                            e.Response.Result.ErrorInfo = new MessagePullBrowser4_0Library.IF.Common.ResultNS.ErrorInfo();
							e.Response.Result.ErrorInfo.Code = dlg.Response.Result.ErrorInfo.Code;
							e.Response.Result.ErrorInfo.Description = dlg.Response.Result.ErrorInfo.Description;
						}
					}
					// The Nack check is applied after ErrorInfo has been copied, so it overwrites
					// any code the SDK side supplied.
					e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
				}
                else
                {
                    // A null response gets the same detail text as the exception path, so the
                    // device sees the same error either way; only the exception path writes a
                    // trace entry.
                    e.Response = new MessagePullBrowser4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
			}
			catch (Exception ex)
			{
                // Any throw, including one from the converter or from the FileStream assignment,
                // lands here with a fresh response.
                e.Response = new MessagePullBrowser4_0Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// The version stamp runs after both branches, as in the other request handlers.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
        /// <summary>
        /// Eventhandler to retrieve data from the notify close screen process.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Close-screen notifications are reports: converted with ToRptSdkIF and dispatched,
            // with nothing returned to the device.
            NotifyCloseScreenEventArgs dlg = new NotifyCloseScreenEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Only conversion and dispatch are guarded; the function version copy above runs
            // outside this try.
            try
            {
                //Convert the request data format.
                dlg.Report = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventNotifyCloseScreen(this, dlg);
            }
            catch (Exception ex)
            {
                // Failures are logged with the exception's source, type and method, as in the
                // other report handlers.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source,
                    ex.TargetSite.DeclaringType.FullName,
                    ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        /// <summary>
        /// Eventhandler to retrieve data from the close screen process.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            // The close-screen request follows the converter round trip and answers the device
            // with a response.
            CloseScreenEventArgs dlg = new CloseScreenEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
                //Convert the request data format.
                dlg.Request = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventCloseScreen(this, dlg);
                //Convert the response data format.
                e.Response = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventCloseScreenParameter.ToResMessage(dlg.Response);
                // The Nack check runs on the converted Result before the version stamp.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
			catch (Exception ex)
			{
                // On failure the response is rebuilt with detail text naming CloseScreen.
                e.Response = new MessagePullBrowser4_0Library.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// The configured version replaces any version the converter produced.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
		}
        /// <summary>
        /// Eventhandler to retrieve data from the confirm start job process.
        /// </summary>
        /// <param name="sender">event sender</param>
        /// <param name="e">Event data</param>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            // The confirm-start-job request uses the same converter round trip as close screen.
            ConfirmStartJobEventArgs dlg = new ConfirmStartJobEventArgs();
            dlg.IPAddress = e.IPAddress;
            dlg.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            dlg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            dlg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            dlg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            dlg.FunctionVersion.Special = e.Request.FunctionVersion.Special;
			try
			{
                //Convert the request data format.
                dlg.Request = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
                //Control-Eventhandler of the next hierarchy is driven.
                base.OnEventConfirmStartJob(this, dlg);
                //Convert the response data format.
                e.Response = SequencePullLibrary.MessagePullBrowser.V4_0.Convert.EventConfirmStartJobParameter.ToResMessage(dlg.Response);
                // A Nack coming back from the SDK side has its code forced to "1" here.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
			catch (Exception ex)
			{
				// A fresh response carries the generic error; the exception message goes only to
				// the trace log.
				e.Response = new MessagePullBrowser4_0Library.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
			}
			finally
			{
				// The configured version is stamped after both branches.
				e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
			}
        }

        /// <summary>
        /// Make <Result/> for NackResponse.
        /// </summary>
        /// <param name="description">String added to the error description</param>
        /// <returns>Result key data to the application for a specific processing error</returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // Builds a new Result on each call, so every response gets its own object and callers
            // share no state.
            Result ret = new Result();
            // ResultInfo "2" is the value CheckNackResultByApplication looks for, and Code "1" is
            // the value it writes, so results from both paths carry the same pair.
            ret.ResultInfo = "2";
            ret.ErrorInfo = new ErrorInfo();
            ret.ErrorInfo.Code = "1";
            // With description "Internal exception.\\:GetData Event", the text ends with
            // "[Detail]\" followed by "Internal exception.\:GetData Event", since each "\\" in
            // these regular string literals is one backslash.
            ret.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator." +
                "\\\\[Detail]\\" + description;
            return ret;
        }

        /// <summary>
        /// When the result is a Nack, sets its error code to the application error code.
        /// </summary>
        /// <param name="result">Result</param>
        /// <returns>Result</returns>
        protected Result CheckNackResultByApplication(Result result)
        {
            // A null result, or one with any ResultInfo other than "2", is returned as given
            // without being touched.
            if (result != null && result.ResultInfo == "2")
            {
                // When the SDK side sends "2" without an ErrorInfo, one is created so the code can
                // be set; its Description is left at whatever a new ErrorInfo holds.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new ErrorInfo();
                }
                // Any code set on the SDK side is replaced, so "7" becomes "1", while the
                // description is kept.
                result.ErrorInfo.Code = "1";
            }
            // The same object is returned after being changed in place, and callers assign it back
            // to the Result they passed in.
            return result;
        }

        /// <summary>
        /// Get FunctionVersion
        /// </summary>
        public override SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is returned on every read, with the four fields copied from the
                // manager's configured setting, so changes to the returned object do not reach the
                // setting object.
                var functionVersion = new FunctionVersion();
                // The getter walks the same settings path that every request handler's finally
                // block uses for its version stamp.
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return functionVersion;
            }
        }
    }
}
