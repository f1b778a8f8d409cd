/*
 * Bridges device messages raised by the MainControlManager to the application's events and carries
 * the application's answers back. StartReceiveEventControl starts the manager and subscribes one
 * private handler per device event, and StopReceiveEventControl stops it and removes them again.
 * Each request handler copies the incoming function version, converts the device request into the
 * SDK interface type, raises the inherited application event, converts the application's response
 * back and passes its result through CheckNackResultByApplication. Any exception becomes a NACK
 * built by GetNackResultByApplicationError, and a finally block stamps the configured function
 * version on the response. Report handlers (Disconnect, JobStatus, NotifyCloseScreen) only forward
 * the report and log failures.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_7Library;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Convert;
using MainControlNS = DRADEVIO.OpenAPISDK.MessagePull4_7Library;
using DevResNS  = DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF;
using IFCReqNS    = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using IFCRptNS    = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using IFCSessionNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using CResultNS   = DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.ResultNS;
using CSessionNS  = DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.SessionNS;
using CMessageNS  = DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.Common.MessageNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_7.Receive
{
    /// <summary>
    /// Send Request message from application and send Response and Report message to application.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Manager given at construction. It raises every device event handled below and holds
        /// DeviceCommunicationSetting, whose function version is written into each response and
        /// returned by the FunctionVersion property. The start and stop methods, every handler and
        /// that property all dereference it.
        /// </summary>
        private MessagePull4_7Library.MainControlManager m_Main;

        /// <summary>
        /// Send Request message from application and send Response and Report message to application.
        /// </summary>
        /// <param name="main">The entry point to control MainControlManager class</param>
        public Receive(MessagePull4_7Library.MainControlManager main)
        {
            // Stored as given with no null check, so a null manager only fails later, at the first
            // start call or FunctionVersion read.
            m_Main = main;
        }

        /// <summary>
        /// Use this function if application cache not need to created after event Connect
        /// </summary>
        /// <param name="isCreateCache">Create device cache or not</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            //Log start
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is started first and the handlers are attached afterwards, in this
            // order. Each call adds another copy of every handler, so calling this twice without
            // StopReceiveEventControl in between delivers each device event to the application
            // twice.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Fourteen subscriptions follow, each with a matching removal in
            // StopReceiveEventControl. When an event is added or removed here, change both lists,
            // or a handler stays attached after stop or is never attached.
            m_Main.EventAuthenticate            += new MainControlNS.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData          += new MainControlNS.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData                 += new MainControlNS.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen               += new MainControlNS.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect                 += new MainControlNS.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect              += new MainControlNS.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MainControlNS.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus               += new MainControlNS.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject            += new MainControlNS.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation      += new MainControlNS.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob                += new MainControlNS.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData        += new MainControlNS.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen       += new MainControlNS.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData        += new MainControlNS.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// Always call this function before received Event call from machine
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload passes false, so starting this way never asks the manager
            // to create a device cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Always call this function before application close and not receive Event from machine
        /// </summary>
        public override void StopReceiveEventControl()
        {
            //Log start
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is stopped before the handlers are detached. Removing with a newly
            // created delegate works because delegates compare equal when target and method match,
            // so each new instance here removes the one added at start. If start was never called,
            // each removal does nothing.
            m_Main.StopReceiveEventControl();
            // Removal takes off one copy per line, so after two start calls a single stop still
            // leaves one copy of each handler attached.
            m_Main.EventAuthenticate            -= new MainControlNS.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData          -= new MainControlNS.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData                 -= new MainControlNS.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen               -= new MainControlNS.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect                 -= new MainControlNS.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect              -= new MainControlNS.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new MainControlNS.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus               -= new MainControlNS.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject            -= new MainControlNS.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation      -= new MainControlNS.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob                -= new MainControlNS.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData        -= new MainControlNS.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen       -= new MainControlNS.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData        -= new MainControlNS.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// Respond to event Authenticate
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            //Log start
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // A fresh application-side args object is built per event, so nothing from one device
            // message leaks into the next.
            AuthenticateEventArgs args = new AuthenticateEventArgs();

            args.IPAddress = e.IPAddress;

            // The four version fields are copied member by member into a new object instead of
            // sharing the device's instance. These copies run before the try block, so if the
            // request or its FunctionVersion is null the exception leaves the handler instead of
            // becoming a NACK response.
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Steps run in a fixed order: convert the request, raise the application event,
            // convert the response back, then normalise its result. An exception at any step skips
            // the rest and lands in the catch, which discards any partial response.
            try
            {
                //=== convert received message
                args.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);

                //=== call Event to customer
                base.OnEventAuthenticate(this, args);

                //=== set response data form customer to SDK
                e.Response = EventAuthenticateParameter.ToResMessage(args.Response);

                //=== check error message
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exc)
            {
                // A new empty response replaces whatever was assigned before the failure, so the
                // device never receives a half-filled answer from the application.
                e.Response = new DevResNS.DevResExtAuthenticateNS.DevResExtAuthenticate();

                // The failure answer has ResultInfo "2" and ErrorInfo.Code "1", and its
                // description ends with the text given here, which names the event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                // Only the exception message is logged here, while the report handlers also log
                // source, declaring type and method name.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                // Runs both after success and after the catch, so each response that reaches the
                // device carries the locally configured function version. It overwrites whatever
                // the converter or the application placed in FunctionVersion, and it does not use
                // the version the device sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Respond to event GetControlData
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Same flow as Authenticate: convert, raise, convert back, normalise, with NACK on
            // exception and the configured version stamped in finally. Unlike Authenticate, no
            // start trace is written.
            GetControlDataEventArgs args = new GetControlDataEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                EventGetControlDataParameter Converter = new EventGetControlDataParameter();
                // The static converter produces the request; the application sees only this SDK
                // interface type and never the device message.
                args.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);

                //=== call Event to application
                base.OnEventGetControlData(this, args);

                //=== set response data form application to SDK
                e.Response = EventGetControlDataParameter.ToResMessage(args.Response);

                //=== check error message
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Built after a failure so that the finally block below has a response to stamp
                // and the device gets a NACK rather than nothing.
                e.Response = new DevResNS.DevResExtGetControlDataNS.DevResExtGetControlData();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                // Overwrites the response version with the configured one whichever path was
                // taken.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Respond to event GetData
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // GetData repeats the common request pattern, with one extra step: the application's
            // file stream is attached to the device response.
            GetDataEventArgs args = new GetDataEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                //=== call Event to customer
                base.OnEventGetData(this, args);

                //=== set response data form customer to SDK
                e.Response = EventGetDataParameter.ToResMessage(args.Response);
                // The stream is assigned after ToResMessage and taken straight from the
                // application's response object, so the device side gets the same stream instance
                // the application supplied. If args.Response is null this line throws, and the
                // catch answers with a NACK.
                e.Response.FileStream = args.Response.FileStream;

                //=== check error message
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exc)
            {
                // Replaces any response already holding a stream with an empty one, so after a
                // failure no stream is handed to the device.
                e.Response = new DevResNS.DevResExtGetDataNS.DevResExtGetData();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Respond to event GetScreen
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // GetScreen follows the common request pattern with no extra fields.
            GetScreenEventArgs args = new GetScreenEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                //=== call Event to customer
                base.OnEventGetScreen(this, args);

                //=== set response data form customer to SDK
                e.Response = EventGetScreenParameter.ToResMessage(args.Response);

                //=== check error message
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Empty response for the NACK path; only Result and, in finally, FunctionVersion
                // are filled.
                e.Response = new DevResNS.DevResExtGetScreenNS.DevResExtGetScreen();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Respond to event Connect
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Connect maps the request and response by hand instead of through a converter class,
            // copying each field explicitly.
            ConnectEventArgs args = new ConnectEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Request = new IFCReqNS.ReqConnectNS.ReqConnect();
                // ApplicationRegistration and DeviceInformation are copied only when the device
                // sent them, so an absent section stays null in the application's request.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new IFCReqNS.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new IFCReqNS.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied unconditionally, whatever its value, including null.
                args.Request.Langcode = e.Request.Langcode;

                //=== call Event to customer
                base.OnEventConnect(this, args);

                //=== set response data form customer to SDK
                if (args.Response != null)
                {
                    // Built only when the application set a response. Result is copied when
                    // present, and ErrorInfo only inside a present Result, so a Result with
                    // ResultInfo but no ErrorInfo is forwarded without one.
                    e.Response = new DevResNS.DevResExtConnectNS.DevResExtConnect();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new CResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new CResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID chosen by the application is passed back to the device only
                    // when the application filled Session.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new CSessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                }

                //=== check error message
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (System.Exception exc)
            {
                // Also reached when a null response or result makes the steps above throw, turning
                // that case into a NACK too.
                e.Response = new DevResNS.DevResExtConnectNS.DevResExtConnect();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Respond to event Disconnect
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report: nothing is sent back, so there is no response object, no
            // result check and no finally block.
            DisconnectEventArgs args = new DisconnectEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            // Version fields come from e.Report here, not e.Request, and are still copied before
            // the try block.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Report = new IFCRptNS.RptDisconnectNS.RptDisconnect();
                // Only Node is copied from the registration section, whereas Connect also copies
                // Name and No.
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new IFCRptNS.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new IFCRptNS.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session ID is forwarded when present, so the application can match the
                // disconnect with the session it issued at Connect.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new IFCSessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                //=== call Event to customer
                base.OnEventDisconnect(this, args);
            }
            catch(Exception exc)
            {
                // Four placeholders are filled in order with the exception's message, source, the
                // full name of the throwing method's declaring type, and that method's name. The
                // exception is logged and not rethrown, so the manager never sees a failure from
                // the application for a report.
                string msg = "Application exception occurred:" +
                    "\\Message: {0}" +
                    "\\Source : {1}" +
                    "\\Type   : {2}" +
                    "\\Name   : {3}";
                SDKTrace.Fatal(String.Format(msg, exc.Message, exc.Source, exc.TargetSite.DeclaringType.FullName,
                                   exc.TargetSite.Name), m_MFPLogInfo);
           }
        }

        /// <summary>
        /// Respond to event GetApplicationConfiguration
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            // GetApplicationConfiguration follows the common request pattern: convert, raise,
            // convert back, normalise, NACK on exception, version in finally.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Request = EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                //=== call Event to application
                base.OnEventGetApplicationConfiguration(this, args);

                //=== set response data form application to SDK
                e.Response = EventGetApplicationConfigurationParameter.ToResMessage(args.Response);

                //=== check error message
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Empty response for the NACK path, named after this event in the description
                // below.
                e.Response = new DevResNS.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        
        /// <summary>
        /// Respond to event JobStatus
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // JobStatus is a report handled like Disconnect, but the conversion goes through a
            // converter class instead of hand mapping.
            JobStatusEventArgs args = new JobStatusEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                //=== call Event to customer
                base.OnEventJobStatus(this, args);
            }
            catch(Exception exc)
            {
                // Same detailed log text as the other report handlers; only the handler's own
                // method name distinguishes them in the log.
                string msg = "Application exception occurred:" +
                    "\\Message: {0}" +
                    "\\Source : {1}" +
                    "\\Type   : {2}" +
                    "\\Name   : {3}";
                SDKTrace.Fatal(String.Format(msg, exc.Message, exc.Source, exc.TargetSite.DeclaringType.FullName,
                                   exc.TargetSite.Name), m_MFPLogInfo);
           }
        }

        /// <summary>
        /// Respond to event DeleteObject
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
        {
            // DeleteObject follows the common request pattern with no extra fields.
            DeleteObjectEventArgs args = new DeleteObjectEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Request = EventDeleteObjectParameter.ToReqSdkIF(e.Request);

                //=== call Event to application
                base.OnEventDeleteObject(this, args);

                //=== set response data form application to SDK
                e.Response = EventDeleteObjectParameter.ToResMessage(args.Response);

                //=== check error message
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Empty response for the NACK path; the finally block then adds the configured
                // version.
                e.Response = new DevResNS.DevResExtDeleteObjectNS.DevResExtDeleteObject();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Respond to event SetPrintLimitation
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // SetPrintLimitation follows the common request pattern with no extra fields.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Request = EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                //=== call Event to application
                base.OnEventSetPrintLimitation(this, args);

                //=== set response data form application to SDK
                e.Response = EventSetPrintLimitationParameter.ToResMessage(args.Response);

                //=== check error message
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Empty response for the NACK path, with the description naming
                // SetPrintLimitation.
                e.Response = new DevResNS.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Respond to event StartJob
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // StartJob combines converter-based request mapping with hand-built response mapping,
            // and it handles a missing application response explicitly instead of relying on an
            // exception.
            StartJobEventArgs args = new StartJobEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Request = EventStartJobParameter.ToReqSdkIF(e.Request);
                // The stream is attached after conversion, so the application receives the
                // device's own stream object on the request.
                args.Request.FileStream = e.Request.FileStream;

                //=== call Event to customer
                base.OnEventStartJob(this, args);

                //=== set response data form customer to SDK
                if (args.Response != null)
                {
                    // Message and Result are each copied only when they are present.
                    e.Response = new DevResNS.DevResExtStartJobNS.DevResExtStartJob();
                    // Message is copied only when the application set one, taking both Value and
                    // ShowText, and the same holds for Result and its ErrorInfo below.
                    if (args.Response.Message != null)
                    {
                        e.Response.Message = new CMessageNS.Message();
                        e.Response.Message.Value = args.Response.Message.Value;
                        e.Response.Message.ShowText = args.Response.Message.ShowText;
                    }
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new CResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new CResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    //=== check error message
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // When the application leaves Response null, the device gets the same NACK
                    // text as on an exception, but nothing is logged for this case.
                    e.Response = new DevResNS.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception exc)
            {
                // Reached on any exception, including one from the application handler, and logged
                // as fatal.
                e.Response = new DevResNS.DevResExtStartJobNS.DevResExtStartJob();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Respond to event NotifyCustomData
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventNotifyCustomData(object sender, DevExtNotifyCustomDataEventArgs e)
        {
            // NotifyCustomData carries only a Result back to the device; a null application
            // response is answered with a NACK.
            NotifyCustomDataEventArgs args = new NotifyCustomDataEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Request = EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                //=== call Event to customer
                base.OnEventNotifyCustomData(this, args);

                //=== set response data form customer to SDK
                if (args.Response != null)
                {
                    // Only Result is copied; any other data in the application's response is not
                    // passed to the device.
                    e.Response = new DevResNS.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new CResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new CResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    //=== check error message
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // Null application response: NACK with the exception-path text, not logged.
                    e.Response = new DevResNS.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                }
            }
            catch (Exception exc)
            {
                e.Response = new DevResNS.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Respond to event NotifyCloseScreen
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // NotifyCloseScreen is a report: it is converted, forwarded and, on failure, only
            // logged, with no answer to the device.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //=== call Event to customer
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch(Exception exc)
            {
                string msg = "Application exception occurred:" +
                    "\\Message: {0}" +
                    "\\Source : {1}" +
                    "\\Type   : {2}" +
                    "\\Name   : {3}";
                SDKTrace.Fatal(String.Format(msg, exc.Message, exc.Source, exc.TargetSite.DeclaringType.FullName,
                                   exc.TargetSite.Name), m_MFPLogInfo);
           }
        }

        /// <summary>
        /// Respond to event NotifyScreenData
        /// </summary>
        /// <param name="sender">Object sending this event</param>
        /// <param name="e">Information event</param>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            // NotifyScreenData has the same shape as NotifyCustomData: only Result goes back, and
            // a missing application response becomes a NACK.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();

            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //=== convert received message
                args.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                //=== call Event to customer
                base.OnEventNotifyScreenData(this, args);

                //=== set response data form customer to SDK
                if (args.Response != null)
                {
                    // A new device response is built, and the application's Result is copied field
                    // by field into the device's own Result type.
                    e.Response = new DevResNS.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new CResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new CResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    //=== check error message
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // Same NACK as the catch path, but without a log entry.
                    e.Response = new DevResNS.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                }
             }
            catch (Exception exc)
            {
                e.Response = new DevResNS.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");

                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally 
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //---------------------------------
        // create nack (application error)
        //---------------------------------
        private CResultNS.Result GetNackResultByApplicationError(string description) 
        {
            // A new Result is built on each call, so callers can change the returned object
            // without affecting other responses.
            CResultNS.Result result = new CResultNS.Result();
            // The existing comments below name "2" as NACK and code "1" as Application Error; this
            // pair is the same one CheckNackResultByApplication enforces.
            result.ResultInfo = "2";
            result.ErrorInfo = new CResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The description is a fixed prefix followed by the caller's text. For example, the
            // GetData path passes its "Internal exception" string, which ends up after the prefix.
            // The backslash sequences are kept as written.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" 
                                                 + description;
            return result;
        }

        //---------------------------------
        // check nack resutl is application error
        //---------------------------------
        protected CResultNS.Result CheckNackResultByApplication(CResultNS.Result result)
        {
            // ResultInfo = NACK or Error and ErrorInfo/Code = application error
            if (result != null && result.ResultInfo == "2") // NACK
            {
                // The application's Result is changed in place and the same object is returned.
                // For example, ResultInfo "2" with ErrorInfo.Code "7" leaves with Code "1", and
                // its description is kept. ResultInfo "2" with no ErrorInfo gets a new ErrorInfo
                // whose Code is "1" and whose Description is left unset.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new CResultNS.ErrorInfo();
                }
                // Any code the application chose for a NACK is overwritten, so the device always
                // sees "1" for a NACK coming from the application.
                result.ErrorInfo.Code = "1"; // Application Error
            }
            // A null result, or one with any ResultInfo other than "2", is returned untouched.
            return result;
        }

        /// <summary>
        /// Get FunctionVersion of  application 
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Each read builds a new FunctionVersion and copies four fields from the
                // configured setting, so changing the returned object does not change the version
                // the handlers stamp into responses.
                FunctionVersion version = new FunctionVersion();

                version.ApplicationType = 
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                version.Major = 
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                version.Minor = 
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                version.Special = 
                    m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // The returned copy reflects the setting at the moment of the read; later changes
                // to the setting are not seen through an earlier copy.
                return version;
            }
        }
    }
}
