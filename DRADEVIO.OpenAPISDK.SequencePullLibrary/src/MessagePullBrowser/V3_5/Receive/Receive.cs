/*
 * Bridges the MessagePullBrowser 3.5 MainControlManager to the SequencePullLibrary application
 * layer. Each device event is translated into the library's own event-args type and passed up
 * through the DevReqManager base OnEvent methods. For request events, the application's answer is
 * converted back into the device response message. StartReceiveEventControl starts the manager and
 * then attaches one handler per event, and StopReceiveEventControl stops it and detaches the same
 * handlers, so the two must be called as a pair. Request handlers turn any exception, or a missing
 * application response, into a NACK result whose ErrorInfo.Code is "1". Report handlers
 * (Disconnect, JobStatus, NotifyCloseScreen) send nothing back and only log failures.
 */
using System;
using System.Reflection;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library;
using SeqNS = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Convert;
using MsgMFPNS = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF;
using MsgAuthenticateSequenceNS = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using MessageResultNS = DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V3_5.Receive
{
    /// <summary>
    /// Overrides the start/stop and FunctionVersion members of DevReqManager and supplies the
    /// private handlers that feed its OnEvent methods. All device traffic reaches it only through
    /// the events of the wrapped manager.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Source of every device event handled here and of the configured FunctionVersion that is
        /// stamped on each response and returned by the FunctionVersion property.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.MainControlManager m_Main;

        #region Constuctor
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main"></param>
        public Receive(DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.MainControlManager main)
        {
            // Only stores the manager; no handlers are attached until StartReceiveEventControl
            // runs.
            this.m_Main = main;
        }
        #endregion

        #region StartReceiveEventControl
        /// <summary>
        /// Start reception of event
        /// </summary>
        /// <param name="isCreateCache"></param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // m_MFPLogInfo is inherited from the base class and is the logging context passed to
            // every SDKTrace call in this class.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Call Main.StartReceiveEventControl().
            m_Main.StartReceiveEventControl(isCreateCache);

            //Register the event handler (Browser)
            m_Main.EventAuthenticate += new MessagePullBrowser3_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Each += here has a matching -= in StopReceiveEventControl. Calling Start twice
            // without a Stop would attach every handler twice, so each device event would reach
            // the application twice.
            m_Main.EventGetData += new MessagePullBrowser3_5Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessagePullBrowser3_5Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessagePullBrowser3_5Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessagePullBrowser3_5Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus += new MessagePullBrowser3_5Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventSetPrintLimitation += new MessagePullBrowser3_5Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new MessagePullBrowser3_5Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCloseScreen += new MessagePullBrowser3_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen += new MessagePullBrowser3_5Library.CloseScreenEventHandler(OnEventCloseScreen);
            // The manager is started before these subscriptions are made, so any event it raises
            // in between finds no handler from this class.
            m_Main.EventConfirmStartJob += new MessagePullBrowser3_5Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }
        /// <summary>
        /// Start reception of event
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Parameterless overload; it behaves like the main overload with isCreateCache set to
            // false.
            StartReceiveEventControl(false);
        }
        #endregion

        #region StopReceiveEventControl
        /// <summary>
        /// End of receiving event
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Mirrors StartReceiveEventControl: the manager is stopped first, then every handler
            // attached there is removed.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Call Main.StopReceiveEventControl()
            m_Main.StopReceiveEventControl();

            //Log out the event handler.
            m_Main.EventAuthenticate -= new MessagePullBrowser3_5Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Removal works even with a freshly created delegate, because C# delegate equality
            // compares the target object and method, not the delegate instance.
            m_Main.EventGetData -= new MessagePullBrowser3_5Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessagePullBrowser3_5Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessagePullBrowser3_5Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessagePullBrowser3_5Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus -= new MessagePullBrowser3_5Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventSetPrintLimitation -= new MessagePullBrowser3_5Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new MessagePullBrowser3_5Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCloseScreen -= new MessagePullBrowser3_5Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen -= new MessagePullBrowser3_5Library.CloseScreenEventHandler(OnEventCloseScreen);
            // The handler list must stay identical to the one in StartReceiveEventControl. A
            // handler added there but not removed here stays attached and keeps this object
            // reachable from the manager.
            m_Main.EventConfirmStartJob -= new MessagePullBrowser3_5Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }
        #endregion


        #region Messasge Event Handler

        /// <summary>
        /// Authenticate Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">Request message</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Authenticate is the only handler in this class that traces its own entry.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            //Create event argument.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // The FunctionVersion is copied field by field from the device request into the
            // library's own type. These lines run before the try block, so a null e.Request or
            // FunctionVersion raises an exception to the manager instead of producing a NACK
            // response.
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The conversion, the application callback and the response conversion all sit inside
            // this try, so an exception from the application's handler becomes a NACK response
            // instead of escaping to the device side.
            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Request = SeqNS.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                //Notify application of event.
                base.OnEventAuthenticate(this, eventArgs);

                //Convert the response message after event handling of application to response message of SequencePullLibrary
                e.Response = SeqNS.EventAuthenticateParameter.ToResMessage(eventArgs.Response);
                // Normalises an application NACK. For example, a response with ResultInfo "2" and
                // Code "9" leaves with Code "1", while ResultInfo "1" passes through unchanged.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A new response object is built because e.Response may be unset or only partly
                // filled when the exception was thrown.
                e.Response = new MsgAuthenticateSequenceNS.DevResExtAuthenticate();
                // The \\ in this literal is a single backslash character, and it is kept in the
                // description text sent to the device.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged here; the stack trace and type are not
                // recorded.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The finally block runs on both the success and the NACK path. It overwrites
                // whatever FunctionVersion the conversion produced with the manager's configured
                // value, not the one the device sent in the request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetData event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            //Create event argument.
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // GetData follows the same sequence as Authenticate: copy the version, convert,
            // notify, convert back, normalise the NACK, and stamp the version in finally.
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Request = SeqNS.EventGetDataParameter.ToReqSdkIF(e.Request);

                //Notify application of event.
                base.OnEventGetData(this, eventArgs);

                //Convert the response message after event handling of application to response message in SequencePullLibrary
                e.Response = SeqNS.EventGetDataParameter.ToResMessage(eventArgs.Response);
                // After conversion, an application NACK is forced to ErrorInfo.Code "1" before it
                // goes back to the device.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fallback response carries only the NACK result; its other fields keep their
                // default values.
                e.Response = new MsgMFPNS.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The response version is taken from the manager's communication setting.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreen event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            //Create event argument.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // As in the other request handlers, e.Request must carry a FunctionVersion, because
            // this copy happens outside the try block.
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Request = SeqNS.EventGetScreenParameter.ToReqSdkIF(e.Request);

                //Notify application of event.
                base.OnEventGetScreen(this, eventArgs);

                //Convert the response message after event handling of application to response message of SequencePullLibrary
                e.Response = SeqNS.EventGetScreenParameter.ToResMessage(eventArgs.Response);
                // Normalises an application NACK to ErrorInfo.Code "1"; other results are returned
                // as they are.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh GetScreen response replaces anything half-built before the exception.
                e.Response = new MsgMFPNS.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on whichever response the try or the catch left in
                // e.Response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            //Create event argument.
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // Connect does not use a converter class. Its request and response are mapped by hand
            // in this method.
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Request mapping, application callback and response mapping are all inside this try.
            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Request = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
                // A null ApplicationRegistration in the device request stays null in the library
                // request instead of becoming an empty object. The application must therefore
                // check for null.
                if (e.Request.ApplicationRegistration != null)
                {
                    // Only Name, No and Node are carried over to the library's
                    // ApplicationRegistration.
                    eventArgs.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // The same null-preserving rule applies to DeviceInformation, and only DeviceID is
                // carried over.
                if (e.Request.DeviceInformation != null)
                {
                    eventArgs.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is copied without a null check because it is a value on the request
                // itself, not a nested object.
                eventArgs.Request.Langcode = e.Request.Langcode;

                //Notify application of event.
                base.OnEventConnect(this, eventArgs);

                //Convert the response message after event handling of application to response message of SequencePullLibrary.
                if (eventArgs.Response != null)
                {
                    // A new device response is built and filled only from the parts the
                    // application set.
                    e.Response = new MsgMFPNS.DevResExtConnectNS.DevResExtConnect();
                    // If the application left Result null, e.Response.Result also stays null.
                    // CheckNackResultByApplication then returns null unchanged.
                    if (eventArgs.Response.Result != null)
                    {
                        // ResultInfo is copied as it is; ErrorInfo is copied only when the
                        // application supplied one.
                        e.Response.Result = new MessageResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // A session, when present, is passed to the device by its ID alone.
                    if (eventArgs.Response.Session != null)
                    {
                        e.Response.Session = new MsgMFPNS.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }
                    // Applied after the whole copy, so a NACK from the application reaches the
                    // device with Code "1" even if it set a different code.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // An application that leaves Response null gets a NACK with the generic
                    // internal-exception text instead of an empty reply.
                    e.Response = new MsgMFPNS.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // Unlike the other request handlers, this catch builds the NACK inline instead of
                // calling GetNackResultByApplicationError. It also writes nothing to SDKTrace.
                e.Response = new MsgMFPNS.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = new MessageResultNS.Result();
                // "2" and Code "1" match the values produced by GetNackResultByApplicationError
                // and CheckNackResultByApplication, so the device sees the same NACK code on every
                // failure path.
                e.Response.Result.ResultInfo = "2"; //NACK
                e.Response.Result.ErrorInfo = new MessageResultNS.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                // The description carries the exception message, source, declaring type and method
                // name, separated by the literal backslashes in the format string.
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                // Stamps the configured version on the response built by any of the three paths
                // above.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// Disconnect event handler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            //Create event argument.
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // Disconnect is a report, so the version is read from e.Report instead of e.Request.
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // A report has no response, so there is no finally block and nothing is stamped with
            // the version.
            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Report = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
                // Only Node is carried over from the registration, and a null registration stays
                // null.
                if (e.Report.ApplicationRegistration != null)
                {
                    eventArgs.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                // A null DeviceInformation stays null; otherwise only DeviceID is copied.
                if (e.Report.DeviceInformation != null)
                {
                    eventArgs.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session is carried over by ID alone, and a null session stays null.
                if (e.Report.Session != null)
                {
                    eventArgs.Report.Session = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session();
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                //Notify application of event.
                base.OnEventDisconnect(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Exceptions from the mapping or from the application are logged with message,
                // source, type and method, and the handler then returns normally.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }


        /// <summary>
        /// JobStatus event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            //Create event argument.
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // JobStatus is a report: the version comes from e.Report, and no response is sent
            // back.
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // The report conversion and the application callback are both inside this try, so a
            // failure in either is logged and not passed up to the manager.
            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Report = SeqNS.EventJobStatusParameter.ToRptSdkIF(e.Report);

                //Notify application of event.
                base.OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Logs the same message, source, type and method detail as the Disconnect handler.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }


        /// <summary>
        /// SetPrintLimitation event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            //Create event argument.
            SetPrintLimitationEventArgs eventArgs = new SetPrintLimitationEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // SetPrintLimitation is a request event with the same convert, notify and convert-back
            // sequence as Authenticate.
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Request = SeqNS.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                //Notify application of event.
                base.OnEventSetPrintLimitation(this, eventArgs);

                //Convert the response message after event handling of application to response message of SequencePullLibrary
                e.Response = SeqNS.EventSetPrintLimitationParameter.ToResMessage(eventArgs.Response);
                // Normalises any application NACK to ErrorInfo.Code "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response replaces any partial one, and it carries only the NACK result.
                e.Response = new MsgMFPNS.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version in finally, on both the success path and the
                // failure path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// StartJob event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            //Create event argument.
            StartJobEventArgs eventArgs = new StartJobEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // As elsewhere, the request's FunctionVersion must be present, because this copy
            // happens before the try block.
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Request = SeqNS.EventStartJobParameter.ToReqSdkIF(e.Request);
                // FileStream is set from the device request after the converter runs, so it
                // replaces whatever the converter placed there.
                eventArgs.Request.FileStream = e.Request.FileStream;

                //Notify application of event.
                base.OnEventStartJob(this, eventArgs);

                //Convert the response message after event handling of application to response message of SequencePullLibrary.
                if (eventArgs.Response != null)
                {
                    // StartJob's response is mapped by hand, like Connect's but without a session.
                    // Only Result and its ErrorInfo are carried across.
                    e.Response = new MsgMFPNS.DevResExtStartJobNS.DevResExtStartJob();
                    // A null Result from the application stays null in the device response.
                    if (eventArgs.Response.Result != null)
                    {
                        e.Response.Result = new MessageResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (eventArgs.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessageResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Normalises the NACK code after the hand mapping, as in the Connect handler.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null application response is treated as a failure and answered with the
                    // generic NACK.
                    e.Response = new MsgMFPNS.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                // The catch uses the same description text as the null-response path. The two
                // cases differ only in that this one also logs the exception message.
                e.Response = new MsgMFPNS.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the configured version on the response from any of the three paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// NotifyCloseScreen Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            //Create event argument.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // NotifyCloseScreen is a report, so the version is read from e.Report and no response
            // is built.
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Conversion and the application callback are guarded together, and a failure in
            // either is only logged.
            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Report = SeqNS.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                //Notify application of event.
                base.OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception ex)
            {
                // The handler returns normally after logging, so the manager sees no exception
                // from this event.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// CloseScreen Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventCloseScreen(object sender, DevExtCloseScreenEventArgs e)
        {
            //Create event argument.
            CloseScreenEventArgs eventArgs = new CloseScreenEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // CloseScreen is a request event, so the version is read from e.Request and a response
            // is returned.
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Request = SeqNS.EventCloseScreenParameter.ToReqSdkIF(e.Request);

                //Notify application of event.
                base.OnEventCloseScreen(this, eventArgs);

                //Convert the response message after event handling of application to response message of SequencePullLibrary
                e.Response = SeqNS.EventCloseScreenParameter.ToResMessage(eventArgs.Response);
                // An application NACK leaves with ErrorInfo.Code "1"; other results are unchanged.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The fallback response holds only the generic NACK result.
                e.Response = new MsgMFPNS.DevResExtCloseScreenNS.DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamps the manager's configured version on whichever response was set.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ConfirmStartJob Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnEventConfirmStartJob(object sender, DevExtConfirmStartJobEventArgs e)
        {
            //Create event argument.
            ConfirmStartJobEventArgs eventArgs = new ConfirmStartJobEventArgs();
            //Set IPAddress / FunctionVersion
            eventArgs.IPAddress = e.IPAddress;
            // ConfirmStartJob follows the converter-based request sequence used by GetData and
            // CloseScreen.
            eventArgs.FunctionVersion = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert the request message to the request message of SequencePullLibrary.
                eventArgs.Request = SeqNS.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                //Notify application of event.
                base.OnEventConfirmStartJob(this, eventArgs);

                //Convert the response message after event handling of application to response message of SequencePullLibrary
                e.Response = SeqNS.EventConfirmStartJobParameter.ToResMessage(eventArgs.Response);
                // Normalises the application's NACK code to "1".
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response replaces any partial one, and the exception message is logged
                // after it is built.
                e.Response = new MsgMFPNS.DevResExtConfirmStartJobNS.DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version is applied last, so it is the version the device
                // receives.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Create and return a Result class instance when an exception is posted by application to notice the exception has occurred.
        /// </summary>
        /// <param name="description"></param>
        /// <returns></returns>
        private MessageResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a complete NACK from scratch, with ResultInfo "2", Code "1" and a fixed
            // user-facing prefix followed by the caller's detail text.
            MessageResultNS.Result Result = new MessageResultNS.Result();
            Result.ResultInfo = "2"; //NACK
            Result.ErrorInfo = new MessageResultNS.ErrorInfo();
            Result.ErrorInfo.Code = "1";
            // The detail is appended after the fixed prefix. For example, "Internal
            // exception.\\:GetData Event" ends up at the end of the description after "[Detail]".
            Result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return Result;
        }

        /// <summary>
        /// It is checked whether ErrorInfo.Code should be "1" when the Response message of NACK of ResultInfo is received by the application.
        /// </summary>
        /// <param name="result"></param>
        /// <returns></returns>
        protected MessageResultNS.Result CheckNackResultByApplication(MessageResultNS.Result result)
        {
            // Only a result marked "2" (NACK) is touched: its ErrorInfo.Code is forced to "1"
            // whatever code the application chose, so the device always sees the same code for an
            // application-side NACK. Any other ResultInfo value is passed through unchanged. A
            // null result is returned as null, and on a NACK a missing ErrorInfo is created.
            if (result != null && result.ResultInfo == "2")
            {
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new MessageResultNS.ErrorInfo();
                }
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        #endregion


        #region FunctionVersion
        /// <summary>
        /// FunctionVersion
        /// </summary>
        public override SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Builds a new object on each read, so a caller that changes the returned value does
            // not alter the manager's setting.
            get
            {
                SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion result = new SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();

                // The four fields come from the same setting that the finally blocks stamp on
                // responses. The application therefore sees the version the device is told.
                result.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                result.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                result.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                result.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return result;
            }
        }
        #endregion

    }
}
