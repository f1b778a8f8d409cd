/*
 * Bridges the events raised by a MessagePull4_13Library MainControlManager to the event model of
 * the DevReqManager base class. Starting reception starts m_Main and subscribes one private
 * handler per device event, and stopping reverses both steps, so the two calls are meant to be
 * paired. Each request-style handler copies the incoming function version, converts the library
 * request into SDK arguments, hands them to the base class, and converts the resulting response
 * back. In a finally block it then stamps the configured function version on that response, and
 * any exception becomes an error result from GetNackResultByApplicationError. Report-style
 * handlers (disconnect, job status, close screen) only convert and forward, logging failures
 * without building a response.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.MessagePull4_13Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using CName = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Convert;
using IFCommon = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common;
using IFFunctionVersionNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using IFCommonErrInfoNS = DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_13.Receive
{
    /// <summary>
    /// Receive class
    /// </summary>
    internal class Receive : DevReqManager
    {
        //MainControl
        private MessagePull4_13Library.MainControlManager m_Main;

        //---------------------------------------------------
        //constractor
        //---------------------------------------------------
        /// <summary>
        ///Initializes a new instance of the Receive class.
        /// </summary>
        /// <param name="main">MainControl class</param>
        public Receive(MessagePull4_13Library.MainControlManager main)
        {
            // The stored manager is both the event source this class subscribes to and the holder
            // of DeviceCommunicationSetting, which every response and the FunctionVersion property
            // read from; nothing here checks it for null.
            m_Main = main;
        }


        //---------------------------------------------------
        //StartReceiveEventControl Method
        //---------------------------------------------------
        /// <summary>
        ///Event reception start method.
        /// </summary>
        /// <param name="isCreateCache">Whether to create a cache table.</param>
        // CHECKSTYLE:OFF
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Starts the manager first and then attaches all fourteen handlers. Because +=
            // combines delegates, calling this twice without a StopReceiveEventControl in between
            // would attach each handler twice and run every conversion twice per event.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Startup method for event reception control
            m_Main.StartReceiveEventControl(isCreateCache);

            //Add event
            m_Main.EventAuthenticate += new MessagePull4_13Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Each subscription binds a private handler below to the matching manager event; the
            // unsubscription list in StopReceiveEventControl must name the same fourteen pairs or
            // some handlers would stay attached after stopping.
            m_Main.EventGetControlData += new MessagePull4_13Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessagePull4_13Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessagePull4_13Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessagePull4_13Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessagePull4_13Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MessagePull4_13Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new MessagePull4_13Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject += new MessagePull4_13Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation += new MessagePull4_13Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new MessagePull4_13Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData += new MessagePull4_13Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen += new MessagePull4_13Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData += new MessagePull4_13Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //StartReceiveEventControl Method
        //---------------------------------------------------
        /// <summary>
        /// Event reception start method.
        /// </summary>
        // CHECKSTYLE:OFF
        public override void StartReceiveEventControl()
        {
            // The parameterless overload simply forwards false, so reception started this way
            // never asks the manager to create a cache table.
            StartReceiveEventControl(false);
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //StopReceiveEventControl Method
        //---------------------------------------------------
        /// <summary>
        /// Event reception stop method.
        /// </summary>
        // CHECKSTYLE:OFF
        public override void StopReceiveEventControl()
        {
            // Stops the manager before detaching the handlers. Removal with a freshly constructed
            // delegate still works, because delegates compare equal when they share target and
            // method, so each -= removes one earlier subscription.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Event reception control stop method
            m_Main.StopReceiveEventControl();

            //Remove event
            m_Main.EventAuthenticate -= new MessagePull4_13Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Removing a handler that was never added leaves the event unchanged, so calling stop
            // without a prior start does not throw at these lines.
            m_Main.EventGetControlData -= new MessagePull4_13Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MessagePull4_13Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessagePull4_13Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessagePull4_13Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessagePull4_13Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new MessagePull4_13Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new MessagePull4_13Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject -= new MessagePull4_13Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation -= new MessagePull4_13Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new MessagePull4_13Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData -= new MessagePull4_13Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen -= new MessagePull4_13Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new MessagePull4_13Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of authenticate event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Only this handler and the start and stop methods write a trace line on entry; the
            // other handlers trace only on failure.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The SDK-side argument object is filled here and given to the base class; the
            // application's answer comes back in its Response property.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The four version fields are copied one by one into a new SDK FunctionVersion, so
            // later changes to the argument do not touch the library request. These copies run
            // before the try, so a null Request or FunctionVersion throws to the event raiser
            // instead of producing an error response.
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Everything from conversion to response building sits inside the try, so a failure in
            // the converter, the base call or the reverse conversion all end in the same error
            // response.
            try
            {
                // The static converter builds the SDK request from the library message; the file
                // stream is then assigned separately on the next line, outside the converter.
                eventArgs.Request = CName.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Assigned after conversion so the converted request carries the same stream
                // object the incoming message holds.
                eventArgs.Request.FileStream = e.Request.FileStream;

                //User event fire
                base.OnEventAuthenticate(this, eventArgs);

                // The application's response is turned back into the library response type; if the
                // base call left Response unset, the outcome depends on how ToResMessage treats
                // null, and any exception it raises lands in the catch.
                e.Response = CName.EventAuthenticateParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // Replaces whatever partial response exists with a fresh one whose Result carries
                // error code "129" and a description naming this event, e.g. "[Detail]\Internal
                // exception.\:Authenticate Event" at its end.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event", "129");
                // Only the exception message is logged here, unlike the report handlers, which
                // also log source, type and method.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on success and failure alike, so the response always carries the
                // device-configured function version, overwriting any version the converter or the
                // application set.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of getControlData event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Same pattern as the authenticate handler, without a trace line on entry and without
            // a file stream.
            GetControlDataEventArgs eventArgs = new GetControlDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                CName.EventGetControlDataParameter convert = new CName.EventGetControlDataParameter();
                // Conversion goes through the static ToReqSdkIF method of the converter class; the
                // converter is not otherwise involved in building the request.
                eventArgs.Request = CName.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                //User event fire
                base.OnEventGetControlData(this, eventArgs);

                // Whatever the application put in eventArgs.Response is converted back to the
                // library type and becomes the reply for this request.
                e.Response = CName.EventGetControlDataParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // Failures produce a fresh response object so no half-converted data is sent; the
                // finally block below still runs afterwards.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Applied after the catch as well, so even the error response carries the
                // configured function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of getData event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Unlike the authenticate handler, the stream here flows outward: the request carries
            // none, and the response's stream is taken from the application's answer.
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // A failure while converting the incoming request is caught below and answered
                // with the error response, exactly like a failure in the application's handler.
                eventArgs.Request = CName.EventGetDataParameter.ToReqSdkIF(e.Request);

                //User event fire
                base.OnEventGetData(this, eventArgs);

                // The response is converted first and its stream attached afterwards, so the
                // converter does not need to handle the stream.
                e.Response = CName.EventGetDataParameter.ToResMessage(eventArgs.Response);
                // Copies the application's stream onto the library response. If the application
                // left Response null, this dereference fails at the latest, and the catch replaces
                // the reply with the error response.
                e.Response.FileStream = eventArgs.Response.FileStream;
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetDataNS.DevResExtGetData();
                // The fixed code "129" is used for every internal failure in this class; only the
                // detail text differs per event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after either branch, so the configured version is always present on the
                // reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of getScreen event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Screen requests follow the plain convert, forward and convert-back pattern with no
            // extra fields.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The SDK request is produced entirely by the static converter; no fields are
                // copied by hand here.
                eventArgs.Request = CName.EventGetScreenParameter.ToReqSdkIF(e.Request);

                //User event fire
                base.OnEventGetScreen(this, eventArgs);

                // The converted application response is the reply; the catch below takes over if
                // conversion throws.
                e.Response = CName.EventGetScreenParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // The detail text names the GetScreen event so log readers and the device can tell
                // which handler failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured function version replaces any value on the reply, including one
                // set by the converter.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of connect event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect requests are mapped by hand in both directions instead of through a
            // converter class, and a missing application response is answered with the error
            // result.
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Generate argument
                eventArgs.Request = new IF.ReqConnectNS.ReqConnect();
                // Optional sections are only created when present in the message, so the
                // application sees null rather than an empty object for a missing
                // ApplicationRegistration.
                if (e.Request.ApplicationRegistration != null)
                {
                    eventArgs.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    // Name, No and Node are the only registration fields carried across; any other
                    // field on the library object is not passed on.
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;

                }
                // Only DeviceID is carried over from the device information.
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // The language code is copied unconditionally and may be null if the message has
                // none.
                eventArgs.Request.Langcode = e.Request.Langcode;

                // User event firing
                base.OnEventConnect(this, eventArgs);

                // Generate response data
                if (eventArgs.Response != null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // A response without a Result leaves the reply's Result unassigned here; only
                    // Session may then be filled.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        // ErrorInfo is copied only when the application supplied one, so a success
                        // result normally travels without it.
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID returned by the application is passed back in a new library
                    // Session object when a session was given.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }
                }
                else
                {
                    // A null response from the application is treated as an internal failure and
                    // gets the same error result as an exception, but nothing is logged for it.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                }
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtConnectNS.DevResExtConnect();
                // Exceptions from mapping or from the base call are replaced by the error response
                // and logged as fatal.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on all three paths, so even the null-response error reply is stamped with
                // the configured function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of disconnect event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: the application's handler is informed but no response is
            // built or returned.
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            // The version is read from e.Report rather than e.Request, and, as with requests, this
            // copy sits outside the try.
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The SDK report is built field by field; each optional part is created only when
                // the incoming report has it.
                eventArgs.Report = new IF.RptDisconnectNS.RptDisconnect();
                // Only Node is carried over from the application registration of a disconnect
                // report.
                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs.Report.ApplicationRegistration = new IF.RptDisconnectNS.ApplicationRegistration();
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    eventArgs.Report.DeviceInformation = new IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID lets the application match the disconnect to a session it handed
                // out in a connect response.
                if (e.Report.Session != null)
                {
                    eventArgs.Report.Session = new IFCommon.SessionNS.Session();
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                // If the application's handler throws, the exception is only logged; the event
                // raiser never sees it.
                base.OnEventDisconnect(this, eventArgs);

            }
            catch (Exception ex)
            {
                // In these C# regular strings each "\\" yields one backslash character, so the
                // logged text separates its four fields with single backslashes.
                string msg = "Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}";
                // The log names the exception's source and the declaring type and name of the
                // method that threw, taken from TargetSite.
                SDKTrace.Fatal(string.Format(msg, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of getApplicationConfiguration event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            // Application configuration requests use the generic convert, forward and convert-back
            // pattern.
            GetApplicationConfigurationEventArgs eventArgs = new GetApplicationConfigurationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The incoming message is converted by the static ToReqSdkIF method before the
                // application sees it.
                eventArgs.Request = CName.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                //User event fire
                base.OnEventGetApplicationConfiguration(this, eventArgs);

                // The reply is whatever the converter produces from the application's response
                // object.
                e.Response = CName.EventGetApplicationConfigurationParameter.ToResMessage(eventArgs.Response);

            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                // The detail line ends in "GetApplicationConfiguration Event", identifying this
                // handler in the error text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The reply's function version always comes from the device setting, not from the
                // request or the application.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of jobStatus event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Job status is a report; only the converted report is passed on and no reply object
            // is touched.
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            // Version fields are read from e.Report, before the try, as in the other report
            // handlers.
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The report conversion uses ToRptSdkIF rather than ToReqSdkIF, matching the
                // report direction.
                eventArgs.Report = CName.EventJobStatusParameter.ToRptSdkIF(e.Report);

                //User event fire
                base.OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Failures in conversion or in the application's handler are logged with message,
                // source, type and method name and then swallowed.
                string msg = "Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}";
                SDKTrace.Fatal(string.Format(msg, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of deleteObject event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
        {
            // Delete requests follow the same request pattern and share the same error result
            // construction.
            DeleteObjectEventArgs eventArgs = new DeleteObjectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Any exception during this conversion reaches the catch and yields the error
                // response.
                eventArgs.Request = CName.EventDeleteObjectParameter.ToReqSdkIF(e.Request);

                //User event fire
                base.OnEventDeleteObject(this, eventArgs);

                // The application's response is converted back to the library reply type.
                e.Response = CName.EventDeleteObjectParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                // The error result for this event carries code "129" and a detail text naming
                // DeleteObject.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of setPrintLimitation event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // Print limitation requests follow the generic request pattern with converter calls on
            // both sides.
            SetPrintLimitationEventArgs eventArgs = new SetPrintLimitationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The converted SDK request is the only request data the application receives for
                // this event.
                eventArgs.Request = CName.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                //User event fire
                base.OnEventSetPrintLimitation(this, eventArgs);

                // The application's response becomes the library reply through the static
                // ToResMessage method.
                e.Response = CName.EventSetPrintLimitationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                // On any exception the reply is rebuilt as an error result naming
                // SetPrintLimitation.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of startJob event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // Start job combines the converter for the request with hand mapping for the response,
            // and treats a missing response as failure.
            StartJobEventArgs eventArgs = new StartJobEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                eventArgs.Request = CName.EventStartJobParameter.ToReqSdkIF(e.Request);
                // The request's file stream is attached after conversion, as in the authenticate
                // handler.
                eventArgs.Request.FileStream = e.Request.FileStream;
                // User event firing
                base.OnEventStartJob(this, eventArgs);

                // Generate response data
                if (eventArgs.Response != null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    // The message block is copied only when supplied, carrying both its value and
                    // its ShowText setting.
                    if (eventArgs.Response.Message != null)
                    {
                        e.Response.Message = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = eventArgs.Response.Message.Value;
                        e.Response.Message.ShowText = eventArgs.Response.Message.ShowText;
                    }
                    // The result is copied independently of the message, so a response may carry
                    // either, both or neither.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    // When the application set no response, the device receives the error result,
                    // without a log entry.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event", "129");
                }
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on the reply from the success, null-response and
                // exception paths alike.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of notifyCustomData event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventNotifyCustomData(object sender, DevExtNotifyCustomDataEventArgs e)
        {
            // Custom data notifications are converted on the way in and mapped by hand on the way
            // out, returning only a result.
            NotifyCustomDataEventArgs eventArgs = new NotifyCustomDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The request conversion happens inside the try, so malformed custom data ends in
                // the error response.
                eventArgs.Request = CName.EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                // User event firing
                base.OnEventNotifyCustomData(this, eventArgs);

                // Generate response data
                if (eventArgs.Response != null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    // Only the Result part of the application's response is carried back; a
                    // response without a Result leaves the reply's Result unassigned here.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    // A null response is reported to the device with the same error result as an
                    // exception.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event", "129");
                }
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The reply always leaves with the configured function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of notifyCloseScreen event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Close screen notices are reports: converted and forwarded, with failures logged and
            // swallowed.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            // The version fields come from e.Report and are copied before the try.
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The report is converted by ToRptSdkIF and handed to the application unchanged
                // otherwise.
                eventArgs.Report = CName.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // User event firing
                base.OnEventNotifyCloseScreen(this, eventArgs);

            }
            catch (Exception ex)
            {
                // The same four-field backslash-separated log text as the other report handlers is
                // built here.
                string msg = "Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}";
                SDKTrace.Fatal(string.Format(msg, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Event method of notifyScreenData event
        //---------------------------------------------------
        // CHECKSTYLE:OFF
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            // Screen data notifications return only a result, mapped by hand like the custom data
            // handler.
            NotifyScreenDataEventArgs eventArgs = new NotifyScreenDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new IFFunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // The SDK request comes from the static converter; failures here are answered with
                // the error result.
                eventArgs.Request = CName.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                // User event firing
                base.OnEventNotifyScreenData(this, eventArgs);

                // Generate response data
                if (eventArgs.Response != null)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    // Result and its optional ErrorInfo are copied into new library objects;
                    // nothing else from the response is returned.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    // The absence of an application response is answered with the error result and
                    // not logged.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event", "129");
                }
            }
            catch (Exception ex)
            {
                //Internal exception error
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is set on every reply this handler produces.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        // CHECKSTYLE:ON

        //---------------------------------------------------
        //Get NACK response info
        //---------------------------------------------------
        /// <summary>
        /// Get NACK response info
        /// </summary>
        /// <param name="description">Description</param>
        /// <param name="errorCode">Error code</param>
        /// <returns>Response information</returns>
        private IFCommonErrInfoNS.Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // Builds a complete failure result used by every request handler in this class.
            DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.Result();
            // Every result built here carries ResultInfo "2", whatever the event.
            result.ResultInfo = "2";
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = errorCode;
            // Builds the description from fixed text and the caller's detail. For the detail
            // "Internal exception.\:Connect Event" the text becomes "Application Error\\Please try
            // again later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:Connect Event".
            result.ErrorInfo.Description = "Application Error\\" + "\\" + "Please try again later,\\" + "or contact a system administrator." + "\\" + "\\" + "[Detail]\\" + description;
            // A new result object is returned on each call, so no two responses share the same
            // Result or ErrorInfo instance.
            return result;
        }

        /// <summary>
        /// A value representing Function Version.. 
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new SDK-type object is built on each read, so changing its fields does not
                // alter the device setting it was copied from.
                IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // The four fields match the configured version that the handlers stamp onto each
                // reply, exposed here in the SDK's own type.
                return functionVersion;
            }
        }

    }


}
