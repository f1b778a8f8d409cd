/*
 * Bridges a lower-level main control manager, aliased low, to the SDK-side event model.
 * StartReceiveEventControl starts the manager and subscribes eleven private handlers, and
 * StopReceiveEventControl stops it and removes the same eleven. Each request handler copies the
 * device's message into SDK-side arguments, hands them to the overload of the same name that takes
 * those arguments, converts the application's answer back into e.Response, and normalises NACK
 * results. In every request handler, a finally block stamps the response with the function version
 * from the manager's communication setting. The report handlers (Disconnect, JobStatus,
 * NotifyCloseScreen) send nothing back and only log exceptions. The manager passed to the
 * constructor is the single shared object every member reads from.
 */
using low = DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library;
using System;

using System.ComponentModel;
using System.Diagnostics;
using System.Reflection;
using System.Security.Permissions;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V4_5.Receive
{
    /// <summary>
    /// The Receive class of MessagePullBrowser V4.5 series
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Main control manager
        /// </summary>
        private low.MainControlManager m_Main = null;
        
        /// <summary>
        /// Only stores the manager; nothing is subscribed until StartReceiveEventControl runs, so
        /// no device events reach this class before then.
        /// </summary>
        public Receive(low.MainControlManager main)
        {
            m_Main = main;
        }

        /// <summary>
        /// Start the control for receiving event
        /// </summary>
        /// <param name="isCreateCache">The flag for caching</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace names the runtime type and the current method by reflection, so a subclass
            // shows up under its own type name.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is started before the handlers are attached. Each += adds one more
            // subscription, so calling this twice without StopReceiveEventControl in between would
            // run every handler twice per event.
            m_Main.StartReceiveEventControl(
                isCreateCache);// create cache
            m_Main.EventAuthenticate += new low.AuthenticateEventHandler(
                OnEventAuthenticate);
            m_Main.EventGetData += new low.GetDataEventHandler(
                OnEventGetData);
            m_Main.EventGetScreen += new low.GetScreenEventHandler(
                OnEventGetScreen);
            m_Main.EventConnect += new low.ConnectEventHandler(
                OnEventConnect);
            m_Main.EventDisconnect += new low.DisconnectEventHandler(
                OnEventDisconnect);
            m_Main.EventJobStatus += new low.JobStatusEventHandler(
                OnEventJobStatus);
            m_Main.EventSetPrintLimitation += new low.SetPrintLimitationEventHandler(
                OnEventSetPrintLimitation);
            m_Main.EventStartJob += new low.StartJobEventHandler(
                OnEventStartJob);
            m_Main.EventNotifyCloseScreen += new low.NotifyCloseScreenEventHandler(
                OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen += new low.CloseScreenEventHandler(
                OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new low.ConfirmStartJobEventHandler(
                OnEventConfirmStartJob);
        }

        /// <summary>
        /// Start the control for receiving event
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless form always passes false, so it starts the manager without
            // creating a cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop the control for receiving event
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Same reflection-based trace as the start method, written on entry before anything is
            // stopped.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is stopped first and the handlers are detached afterwards. A freshly
            // built delegate removes the earlier one because delegate equality compares the target
            // object and the method, not the delegate instance.
            m_Main.StopReceiveEventControl();
            m_Main.EventAuthenticate -= new low.AuthenticateEventHandler(
                OnEventAuthenticate);
            m_Main.EventGetData -= new low.GetDataEventHandler(
                OnEventGetData);
            m_Main.EventGetScreen -= new low.GetScreenEventHandler(
                OnEventGetScreen);
            m_Main.EventConnect -= new low.ConnectEventHandler(
                OnEventConnect);
            m_Main.EventDisconnect -= new low.DisconnectEventHandler(
                OnEventDisconnect);
            m_Main.EventJobStatus -= new low.JobStatusEventHandler(
                OnEventJobStatus);
            m_Main.EventSetPrintLimitation -= new low.SetPrintLimitationEventHandler(
                OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new low.StartJobEventHandler(
                OnEventStartJob);
            m_Main.EventNotifyCloseScreen -= new low.NotifyCloseScreenEventHandler(
                OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen -= new low.CloseScreenEventHandler(
                OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new low.ConfirmStartJobEventHandler(
                OnEventConfirmStartJob);
        }

        /// <summary>
        /// The function version is copied from e.Request before the try block. An exception raised
        /// here is therefore not turned into a NACK response and leaves the handler.
        /// </summary>
        private void OnEventAuthenticate(object sender,low.DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // These SDK-side arguments are the only object the application sees; the device-side e
            // is filled in afterwards from args.Response.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // A new SDK-side FunctionVersion is filled field by field with ApplicationType, Major,
            // Minor and Special taken from the incoming request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType 	= e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major 				= e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor 				= e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special 			= e.Request.FunctionVersion.Special;

            try
            {
                // Convert here is the SDK's own set of parameter converters, not System.Convert,
                // which has no EventAuthenticateParameter member.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // This resolves to the other OnEventAuthenticate overload, whose second parameter
                // is AuthenticateEventArgs rather than the device-side type. The application is
                // expected to set args.Response there.
                OnEventAuthenticate(this, args);

                // Whatever the application put in args.Response is converted back into the
                // device-side response type before the result is checked.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                // Passes the result through the NACK check. A result whose ResultInfo is "2"
                // leaves with ErrorInfo.Code "1"; any other result is unchanged.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // A fresh response replaces anything partly built in the try block, so the device
                // receives a complete NACK. The exception message goes only to the trace log.
                e.Response = new low.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:" + "Authenticate Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }finally{
                // Runs on both the success and the exception path. It overwrites any function
                // version the converter or the application produced with the one configured on the
                // manager.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the same pattern as the authenticate handler, except that it writes no entry
        /// trace.
        /// </summary>
        private void OnEventGetData(object sender,low.DevExtGetDataEventArgs e)
        {
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType 	= e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major 				= e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor 				= e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special 			= e.Request.FunctionVersion.Special;

            try
            {
                // The request is converted before the application is called, so a conversion
                // failure lands in the catch block and yields a NACK.
                args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                OnEventGetData(this, args);

                e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                // The catch path builds its NACK with the "GetData Event" tag, which ends up after
                // "[Detail]" in the error description.
                e.Response = new low.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:" + "GetData Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }finally{
                // Every GetData response leaves with the manager's configured function version,
                // whichever path produced it.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request pattern: copy the version, convert the request, call the application,
        /// convert back, check NACK, and stamp the version.
        /// </summary>
        private void OnEventGetScreen(object sender,low.DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType 	= e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major 				= e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor 				= e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special 			= e.Request.FunctionVersion.Special;

            try
            {
                // Here the screen request goes through its converter; if the converter throws, the
                // catch block answers with a NACK tagged "GetScreen Event".
                args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                OnEventGetScreen(this, args);

                e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                e.Response = new low.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:" + "GetScreen Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }finally{
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Unlike most request handlers, this one builds both the request and the response by hand
        /// instead of using converters.
        /// </summary>
        private void OnEventConnect(object sender,low.DevExtConnectEventArgs e)
        {
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType 	= e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major 				= e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor 				= e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special 			= e.Request.FunctionVersion.Special;

            try
            {
                // Only Name, No and Node of the application registration, DeviceID of the device
                // information, and Langcode are copied. A nested object that is null on the device
                // side stays null on the SDK side.
                args.Request = new IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                args.Request.Langcode = e.Request.Langcode;

                // Hands the request to the application through the overload that takes
                // ConnectEventArgs.
                OnEventConnect(this, args);
                // When the application leaves Response null, a Nack answer is built instead.
                if (args.Response != null)
                {
                    e.Response = new low.IF.DevResExtConnectNS.DevResExtConnect();
                    // If the application leaves Result null, e.Response.Result stays null; the
                    // NACK check passes null straight back.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new low.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        // ErrorInfo is copied only when present, so an acknowledged result without
                        // error details keeps ErrorInfo null.
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new low.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID reaches the device only when the application supplied a
                    // Session object.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new low.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    // For example, a response with ResultInfo "2" and ErrorInfo.Code "7" leaves
                    // this line with Code "1" and the same Description.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response is treated like a failure and answered with the
                    // standard application-error NACK.
                    e.Response = new low.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:" + "Connect Event");
                }
            }
            catch (Exception exception)
            {
                // This catch builds its NACK inline, with ResultInfo "2" and Code "1" like
                // GetNackResultByApplicationError. It puts the exception details in the
                // description and writes nothing to the trace log.
                e.Response = new low.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new low.IF.Common.ResultNS.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new low.IF.Common.ResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // In this regular string literal each "\\" is one backslash, so the text reads
                // like "Application exception occurred:\Message: m\Source : s\Type   : t\Name   :
                // n".
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                exception.Message,
                                                exception.Source,
                                                exception.TargetSite.DeclaringType.FullName,
                                                exception.TargetSite.Name);
            }finally{
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// A report handler: the application's answer is not read back, and no response or function
        /// version is written to e.
        /// </summary>
        private void OnEventDisconnect(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.DevExtDisconnectEventArgs e)
        {
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            
            try
            {
                // Copies only Node, DeviceID and the session ID. Each nested object is created
                // only when the device report carries it.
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
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // Calls the overload that takes DisconnectEventArgs; anything the application
                // changes in args is discarded afterwards.
                OnEventDisconnect(this, args);
            }
            catch (Exception exception)
            {
                // Exceptions are written to the trace log with message, source, declaring type and
                // method name; nothing is sent back.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                exception.Message,
                                                exception.Source,
                                                exception.TargetSite.DeclaringType.FullName,
                                                exception.TargetSite.Name),
                                           m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Another report handler: the job status is converted and passed on, and failures are only
        /// logged.
        /// </summary>
        private void OnEventJobStatus(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            
            try
            {
                // The report is converted inside the try block, so a converter failure is logged
                // the same way as an application failure.
                args.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                
                OnEventJobStatus(this, args);
            }
            catch (Exception exception)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                exception.Message,
                                                exception.Source,
                                                exception.TargetSite.DeclaringType.FullName,
                                                exception.TargetSite.Name),
                                           m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same request pattern as authenticate: converter in, application call, converter out,
        /// then the NACK check.
        /// </summary>
        private void OnEventSetPrintLimitation(object sender,low.DevExtSetPrintLimitationEventArgs e)
        {
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType 	= e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major 				= e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor 				= e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special 			= e.Request.FunctionVersion.Special;
            
            try
            {
                args.Request = Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                OnEventSetPrintLimitation(this, args);

                e.Response = Convert.EventSetPrintLimitationParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                e.Response = new low.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                // The catch path answers with a NACK tagged "SetPrintLimitation Event" and logs
                // only the exception message.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:" + "SetPrintLimitation Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }finally{
                // The print-limitation response always carries the manager's configured function
                // version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Builds the response by hand like the connect handler, but copies only the result; there
        /// is no session here.
        /// </summary>
        private void OnEventStartJob(object sender, low.DevExtStartJobEventArgs e)
        {
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType 	= e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major 				= e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor 				= e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special 			= e.Request.FunctionVersion.Special;
            
            try
            {
                args.Request = Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // The file stream is assigned after conversion, so it replaces whatever the
                // converter put in that property with the device's own FileStream value.
                args.Request.FileStream = e.Request.FileStream;

                // The application receives the request, including the file stream, through the
                // overload that takes StartJobEventArgs.
                OnEventStartJob(this, args);
                if (args.Response != null)
                {
                    e.Response = new low.IF.DevResExtStartJobNS.DevResExtStartJob();
                    // Result and ErrorInfo are copied only when present, mirroring the connect
                    // handler's null handling.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new low.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new low.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response produces the same NACK text as the exception
                    // path. Unlike that path, it writes no trace entry.
                    e.Response = new low.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:" + "StartJob Event");
                }
            }
            catch (Exception exception)
            {
                // Answers with a NACK tagged "StartJob Event" after any exception, including one
                // from the converter or the application.
                e.Response = new low.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:" + "StartJob Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }finally{
                // The start-job response leaves with the manager's configured function version on
                // every path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// A report handler: the converted close-screen notice goes to the application, and no
        /// answer is built.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender,low.DevExtNotifyCloseScreenEventArgs e)
        {
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            
            try
            {
                // A converter failure here is caught and logged in the same detailed format as an
                // application failure.
                args.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                
                OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception exception)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                                exception.Message,
                                                exception.Source,
                                                exception.TargetSite.DeclaringType.FullName,
                                                exception.TargetSite.Name),
                                           m_MFPLogInfo);
            }
        }

        /// <summary>
        /// A request handler for closing a screen; its answer goes back to the device through the
        /// converter.
        /// </summary>
        private void OnEventCloseScreen(object sender,low.DevExtCloseScreenEventArgs e)
        {
            CloseScreenEventArgs args = new CloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            
            try
            {
                // The close-screen request is converted before the application call, so a bad
                // request becomes a NACK tagged "CloseScreen Event".
                args.Request = Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                OnEventCloseScreen(this, args);

                e.Response = Convert.EventCloseScreenParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                e.Response = new low.IF.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:" + "CloseScreen Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }finally{
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same request pattern for confirming a job start: convert, call the application, convert
        /// back, check NACK, and stamp the version.
        /// </summary>
        private void OnEventConfirmStartJob(object sender,low.DevExtConfirmStartJobEventArgs e)
        {
            ConfirmStartJobEventArgs args = new ConfirmStartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            
            try
            {
                args.Request = Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                OnEventConfirmStartJob(this, args);

                // The application's confirmation is converted back into the device-side response
                // before the result is checked.
                e.Response = Convert.EventConfirmStartJobParameter.ToResMessage(args.Response);
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exception)
            {
                e.Response = new low.IF.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                // Any exception here produces a NACK tagged "ConfirmStartJob Event" and a trace
                // entry with the exception message.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:" + "ConfirmStartJob Event");

                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }finally{
                // The confirm-start-job response carries the manager's configured function version
                // on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Gain a generation and the value of NACK for the application error
        /// </summary>
        /// <param name="description">Description</param>
        /// <returns>Result</returns>
        private low.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on every call, so callers can change it without affecting
            // other responses.
            low.IF.Common.ResultNS.Result result = new low.IF.Common.ResultNS.Result();
            // Uses the same ResultInfo value that CheckNackResultByApplication treats as a NACK,
            // together with error code "1".
            result.ResultInfo = "2";
            result.ErrorInfo = new low.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // Each "\\\\" in this literal becomes two backslashes and each "\\" one. With
            // "Internal exception.\\:Connect Event" the description reads "Application
            // Error\\Please try again later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:Connect Event".
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return result;
        }

        /// <summary>
        /// Check a value of NACK
        /// </summary>
        protected low.IF.Common.ResultNS.Result CheckNackResultByApplication(low.IF.Common.ResultNS.Result result)
        {
            // Only a non-null result whose ResultInfo is exactly "2" is changed; any other
            // ResultInfo, such as "1", passes through untouched.
            if (result != null && result.ResultInfo == "2")
            {
                // A NACK without ErrorInfo gets an empty one so that the code can be set; an
                // existing Description is kept.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new low.IF.Common.ResultNS.ErrorInfo();
                }
                // For a NACK result, the error code is always set to 1
                result.ErrorInfo.Code = "1";
            }
            // Returns the same instance it was given, changed in place. A null input returns null.
            return result;
        }

        /// <summary>
        /// Get a function version of the device under control.
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Builds a new copy on each get, so changing the returned object does not alter
                // the manager's function version setting.
                IF.Common.FunctionVersionNS.FunctionVersion retValue = new IF.Common.FunctionVersionNS.FunctionVersion();
                retValue.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                retValue.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                retValue.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                retValue.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return retValue;
            }
        }
    }
}
