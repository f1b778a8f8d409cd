/*
 * Connects the device events raised by a MainControlManager to the SDK's application-facing event
 * arguments, and turns the application's answers back into device replies.
 * StartReceiveEventControl starts m_Main and then attaches one private handler per device event;
 * StopReceiveEventControl stops m_Main and detaches the same set. Each request handler copies the
 * IP address and function version, converts the device request into SDK arguments, runs the
 * application's processing through an inherited overload, and maps the application's response back
 * onto the device reply. A failure or a missing response becomes a NACK reply built by
 * GetNackResultByApplicationError, and the finally block stamps every reply with m_Main's
 * configured function version. Report handlers send no reply and only log failures.
 */
using System;
using System.Reflection;
using IF = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF;
using DevReqIF = DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF;
using ConvertProtocol = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Convert;
using DevCom = DRADEVIO.OpenAPISDK.MessagePull4_12Library;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_12.Receive
{
    /// <summary>
    /// The class of receiving events from the device.
    /// </summary>
    internal class Receive
        : DevReqManager
    {
        #region Instance variable
        //  It is a variable for MFP Cooperation.
        private DevCom.MainControlManager m_Main;
        #endregion

        #region constructor
        /// <summary>
        /// Stores the manager that everything else goes through. The handlers attach to its events,
        /// and both the reply stamping and the FunctionVersion property read its
        /// DeviceCommunicationSetting. The constructor does not check the argument, so main must be
        /// usable before Start, any handler or the property is reached.
        /// </summary>
        public Receive(DevCom.MainControlManager main)
        {
            m_Main = main;
        }
        #endregion

        #region Public Method

        /// <summary>
        /// Start receiving-event-control.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Logs entry with the runtime class name and this method's name, found by reflection;
            // for this class it reads "Call Receive.StartReceiveEventControl Method". A derived
            // class would log its own name. Among the handlers, only Authenticate logs its entry
            // this way.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Call StartReceiveEventControl.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Handler of receiving-event.
            m_Main.EventAuthenticate += new DevCom.AuthenticateEventHandler(OnEventAuthenticate);
            // m_Main is started before any handler is attached. These lines attach fourteen
            // handlers, from Authenticate down to NotifyScreenData, and StopReceiveEventControl
            // detaches the same fourteen. A new event wired here has to be unwired there too, or
            // its handler stays attached after Stop.
            m_Main.EventGetControlData += new DevCom.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new DevCom.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new DevCom.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new DevCom.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new DevCom.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new DevCom.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new DevCom.JobStatusEventHandler(OnEventJobStatus);
            /* 4.3 Add */
            m_Main.EventDeleteObject += new DevCom.DeleteObjectEventHandler(OnEventDeleteObject);
            /* 4.5 Add */
            m_Main.EventSetPrintLimitation += new DevCom.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            /* 4.8 Add */
            m_Main.EventStartJob += new DevCom.StartJobEventHandler(OnEventStartJob);
            /* 4.10 Add */
            m_Main.EventNotifyCustomData += new DevCom.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            /* 4.12 Add */
            m_Main.EventNotifyCloseScreen += new DevCom.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            // These two subscriptions, like all the others, pair one device event with one private
            // handler of the same name.
            m_Main.EventNotifyScreenData += new DevCom.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// Start receiving-event-control.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Passes false for isCreateCache. This class only forwards the flag to
            // m_Main.StartReceiveEventControl and never reads it itself.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop receiving-event-control.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Logs entry in the same reflection-based form as Start.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Call StopReceiveEventControl.
            m_Main.StopReceiveEventControl();

            // Cancel the handler.
            m_Main.EventAuthenticate -= new DevCom.AuthenticateEventHandler(OnEventAuthenticate);
            // Removal creates new delegates instead of keeping the ones from Start. C# delegate
            // removal matches on target object and method, so each line detaches the handler this
            // instance attached. m_Main is stopped before any handler is detached, the mirror of
            // the order in Start.
            m_Main.EventGetControlData -= new DevCom.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new DevCom.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new DevCom.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new DevCom.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new DevCom.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new DevCom.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new DevCom.JobStatusEventHandler(OnEventJobStatus);
            /* 4.3 Add */
            m_Main.EventDeleteObject -= new DevCom.DeleteObjectEventHandler(OnEventDeleteObject);
            /* 4.5 Add */
            m_Main.EventSetPrintLimitation -= new DevCom.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            /* 4.8 Add */
            m_Main.EventStartJob -= new DevCom.StartJobEventHandler(OnEventStartJob);
            /* 4.10 Add */
            m_Main.EventNotifyCustomData -= new DevCom.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            /* 4.12 Add */
            m_Main.EventNotifyCloseScreen -= new DevCom.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new DevCom.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Authenticate event
        /// </summary>
        private void OnEventAuthenticate(object sender, DevCom.DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Sets the pattern that most request handlers below repeat. args is of the SDK type
            // AuthenticateEventArgs, so the later OnEventAuthenticate(this, args) call resolves to
            // the inherited overload that takes this type. It does not call this private handler
            // again.
            AuthenticateEventArgs args = new AuthenticateEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The four version fields are copied one by one into a new SDK FunctionVersion. The
            // application sees the version the device sent, while the reply later gets the locally
            // configured version instead.
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Conversion, the application call and the reply conversion sit in one try. An
            // exception from any of them, including one thrown by application code, ends in a NACK
            // reply rather than leaving the handler. Inside the try, FileStream is assigned
            // straight from the device request onto the converted Request, bypassing the
            // converter, so the converter must return a non-null Request.
            try
            {
                // Convert the parameter.
                args.Request = ConvertProtocol.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The file stream of the request is set.
                args.Request.FileStream = e.Request.FileStream;

                // Call the processing of each application.
                OnEventAuthenticate(this, args);

                // Convert the parameter.
                e.Response = ConvertProtocol.EventAuthenticateParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // Builds a fresh reply, so the NACK carries nothing from a half-finished
                // conversion. The finally block still runs afterwards and sets its
                // FunctionVersion.
                e.Response = new DevReqIF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text names the failing event. Every NACK built in this class uses the
                // same code, "129".
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event", "129");
                // Only the exception message is logged here. The report handlers also log the
                // source, the declaring type and the method.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetControlData event
        /// </summary>        
        private void OnEventGetControlData(object sender, DevCom.DevExtGetControlDataEventArgs e)
        {
            // Follows the same request pattern as Authenticate. It writes no entry trace and
            // passes no file stream to the application.
            GetControlDataEventArgs args = new GetControlDataEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The version is copied from e.Request outside the try, as in every request handler.
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                ConvertProtocol.EventGetControlDataParameter convertInstance = new ConvertProtocol.EventGetControlDataParameter();

                // Convert the parameter.
                args.Request = ConvertProtocol.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // Call the processing of each application.
                OnEventGetControlData(this, args);

                // Convert the parameter.
                e.Response = ConvertProtocol.EventGetControlDataParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // NACK for this event. The finally block stamps the version on it like on a normal
                // reply.
                e.Response = new DevReqIF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetData event
        /// </summary>         
        private void OnEventGetData(object sender, DevCom.DevExtGetDataEventArgs e)
        {
            // Follows the same request pattern. Here the file stream travels in the reply, not in
            // the request.
            GetDataEventArgs args = new GetDataEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Request = ConvertProtocol.EventGetDataParameter.ToReqSdkIF(e.Request);

                // Call the processing of each application.
                OnEventGetData(this, args);

                // Convert the parameter.
                e.Response = ConvertProtocol.EventGetDataParameter.ToResMessage(args.Response);
                // The application's stream is attached after ToResMessage has built the reply
                // object. If the application left Response null, reading its FileStream throws,
                // and the catch sends a NACK without any stream.
                e.Response.FileStream = args.Response.FileStream;
            }
            catch (Exception ex)
            {
                // A NACK for GetData never carries a file stream.
                e.Response = new DevReqIF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreen event
        /// </summary>           
        private void OnEventGetScreen(object sender, DevCom.DevExtGetScreenEventArgs e)
        {
            // Follows the plain request pattern, with converters in both directions and no file
            // stream.
            GetScreenEventArgs args = new GetScreenEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Request = ConvertProtocol.EventGetScreenParameter.ToReqSdkIF(e.Request);

                // Call the processing of each application.
                OnEventGetScreen(this, args);

                // Convert the parameter.
                e.Response = ConvertProtocol.EventGetScreenParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // NACK detail names GetScreen. The error code is the same "129" used everywhere
                // else.
                e.Response = new DevReqIF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect event
        /// </summary>    
        private void OnEventConnect(object sender, DevCom.DevExtConnectEventArgs e)
        {
            // Uses no converter class. The request and the reply are both mapped field by field in
            // this method.
            ConnectEventArgs args = new ConnectEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Request = new IF.ReqConnectNS.ReqConnect();

                // Nested request parts are created on the SDK side only when the device sent them,
                // so the application sees null for an absent ApplicationRegistration. Only Name,
                // No and Node of the registration are carried over.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                // Only DeviceID is taken from the device information, and only when the device
                // sent that block.
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is passed on as received, even when it is null.
                args.Request.Langcode = e.Request.Langcode;

                //  Call the processing of each application.
                OnEventConnect(this, args);

                // Convert the parameter.
                if (args.Response != null)
                {
                    // A new reply object is built from the handler's response.
                    e.Response = new DevReqIF.DevResExtConnectNS.DevResExtConnect();

                    // A null Result from the application leaves Result null in the reply. A Result
                    // without ErrorInfo sends ResultInfo alone, with no empty error block.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DevReqIF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DevReqIF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Only the session ID goes back to the device. Without a Session in the
                    // application's response, the reply has none.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new DevReqIF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                }
                else
                {
                    // If the application set no Response, the device still gets an answer: the
                    // same NACK as after an exception. Nothing is logged on this path.
                    e.Response = new DevReqIF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                }
            }
            catch (Exception ex)
            {
                // Replaces any partly built reply with a NACK, even one where Result was already
                // copied.
                e.Response = new DevReqIF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect event
        /// </summary>    
        private void OnEventDisconnect(object sender, DevCom.DevExtDisconnectEventArgs e)
        {
            // Handles a report, so nothing is sent back. There is no reply object, no NACK and no
            // finally block; the application's processing is only called with the mapped report.
            DisconnectEventArgs args = new DisconnectEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the report.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The version comes from e.Report instead of e.Request, because this event delivers a
            // report.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Report = new IF.RptDisconnectNS.RptDisconnect();

                // Only Node is taken from the registration, whereas Connect also copies Name and
                // No.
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

                // The session ID reaches the application only when the device included a Session
                // in the report.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // Call the processing of each application.
                OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // Logs the failure with the message, the source, and the declaring type and name
                // of the method that threw, then stops it here, so the exception does not go
                // further than this handler. Each "\\" in the format text is a single backslash
                // character that separates the fields.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\" + "Message: {0}" + "\\" + "Source : {1}" + "\\" + "Type   : {2}" + "\\" + "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// GetApplicationConfiguration event
        /// </summary>    
        private void OnEventGetApplicationConfiguration(object sender, DevCom.DevExtGetApplicationConfigurationEventArgs e)
        {
            // Follows the plain request pattern, with converters in both directions.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Request = ConvertProtocol.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                // Call the processing of each application.
                OnEventGetApplicationConfiguration(this, args);

                // Convert the parameter.
                e.Response = ConvertProtocol.EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // NACK detail names GetApplicationConfiguration. The version stamp in finally
                // still applies.
                e.Response = new DevReqIF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// JobStatus event
        /// </summary> 
        private void OnEventJobStatus(object sender, DevCom.DevExtJobStatusEventArgs e)
        {
            // Handles a report through a converter (ToRptSdkIF). Like Disconnect, it builds no
            // reply and only logs failures.
            JobStatusEventArgs args = new JobStatusEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the report.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // Reads the version from e.Report, the same way Disconnect does.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Report = ConvertProtocol.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Call the processing of each application.
                OnEventJobStatus(this, args);
            }
            catch (Exception ex)
            {
                // Same detailed log as Disconnect. The exception is not passed on.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\" + "Message: {0}" + "\\" + "Source : {1}" + "\\" + "Type   : {2}" + "\\" + "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// DeleteObject event
        /// </summary>
        private void OnEventDeleteObject(object sender, DevCom.DevExtDeleteObjectEventArgs e)
        {
            // Follows the plain request pattern, with converters in both directions.
            DeleteObjectEventArgs args = new DeleteObjectEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Request = ConvertProtocol.EventDeleteObjectParameter.ToReqSdkIF(e.Request);

                // Call the processing of each application.
                OnEventDeleteObject(this, args);

                // Convert the parameter.
                e.Response = ConvertProtocol.EventDeleteObjectParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // NACK detail names DeleteObject.
                e.Response = new DevReqIF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// SetPrintLimitation event
        /// </summary>
        private void OnEventSetPrintLimitation(object sender, DevCom.DevExtSetPrintLimitationEventArgs e)
        {
            // Follows the plain request pattern, with converters in both directions.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Request = ConvertProtocol.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                // Call the processing of each application.
                OnEventSetPrintLimitation(this, args);

                // Convert the parameter.
                e.Response = ConvertProtocol.EventSetPrintLimitationParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // NACK detail names SetPrintLimitation.
                e.Response = new DevReqIF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// StartJob event
        /// </summary>           
        private void OnEventStartJob(object sender, DevCom.DevExtStartJobEventArgs e)
        {
            // Combines the two styles. The request goes through a converter and carries the
            // device's file stream as in Authenticate, while the reply is built field by field as
            // in Connect.
            StartJobEventArgs args = new StartJobEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Request = ConvertProtocol.EventStartJobParameter.ToReqSdkIF(e.Request);
                // The file stream of the request is set.
                args.Request.FileStream = e.Request.FileStream;

                // Call the processing of each application.
                OnEventStartJob(this, args);

                // Without a handler Response a NACK reply is built. Message and Result are each
                // copied only if present.
                if (args.Response != null)
                {
                    // Convert the parameter.
                    e.Response = new DevReqIF.DevResExtStartJobNS.DevResExtStartJob();

                    // Message is created in the reply only when the application returned one, and
                    // then only Value and ShowText are copied.
                    if (args.Response.Message != null)
                    {
                        e.Response.Message = new DevReqIF.Common.MessageNS.Message();
                        e.Response.Message.Value = args.Response.Message.Value;
                        e.Response.Message.ShowText = args.Response.Message.ShowText;
                    }

                    // Result and ErrorInfo follow the same null rules as in Connect: each is
                    // created only when the application supplied it.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DevReqIF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DevReqIF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    // A missing Response gets the same NACK as a thrown exception, but without a
                    // log entry.
                    e.Response = new DevReqIF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event", "129");
                }
            }
            catch (Exception ex)
            {
                // Replaces any partly built reply, including a Message that was already copied,
                // with a plain NACK.
                e.Response = new DevReqIF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCustomData event
        /// </summary>    
        private void OnEventNotifyCustomData(object sender, DevCom.DevExtNotifyCustomDataEventArgs e)
        {
            // The request goes in through a converter. The reply is built by hand from the
            // application's Result, and any other part of the response is not passed on.
            NotifyCustomDataEventArgs args = new NotifyCustomDataEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Request = ConvertProtocol.EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                // Call the processing of each application.
                OnEventNotifyCustomData(this, args);
                
                // Convert the parameter.
                if (args.Response != null)
                {
                    // A reply object is created from the handler's response.
                    e.Response = new DevReqIF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();

                    // Result and ErrorInfo are copied only when present, the same as in Connect
                    // and StartJob.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DevReqIF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DevReqIF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    // A missing Response from the application is answered with a NACK and no log
                    // entry.
                    e.Response = new DevReqIF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event", "129");
                }
            }
            catch (Exception ex)
            {
                // NACK detail names NotifyCustomData.
                e.Response = new DevReqIF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCloseScreen event
        /// </summary> 
        private void OnEventNotifyCloseScreen(object sender, DevCom.DevExtNotifyCloseScreenEventArgs e)
        {
            // Handles a report through a converter, with no reply, the same as JobStatus.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the report.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            // The version is taken from e.Report.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Report = ConvertProtocol.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // Call the processing of each application.
                OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                // Same detailed log as the other report handlers. The exception is not passed on.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\" + "Message: {0}" + "\\" + "Source : {1}" + "\\" + "Type   : {2}" + "\\" + "Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// NotifyScreenData event
        /// </summary> 
        private void OnEventNotifyScreenData(object sender, DevCom.DevExtNotifyScreenDataEventArgs e)
        {
            // The request goes in through a converter. The reply is built by hand from the
            // application's Result, the same as NotifyCustomData.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();

            // Setting a parameter.
            args.IPAddress = e.IPAddress;

            // Set FunctionVersion from the request.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Convert the parameter.
                args.Request = ConvertProtocol.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                // Call the processing of each application.
                OnEventNotifyScreenData(this, args);

                // Convert the parameter.
                if (args.Response != null)
                {
                    // A reply is created from the handler's Response.
                    e.Response = new DevReqIF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

                    // Result and ErrorInfo are copied only when present, and nothing else from the
                    // response reaches the device.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DevReqIF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new DevReqIF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                }
                else
                {
                    // A missing Response from the application is answered with a NACK and no log
                    // entry.
                    e.Response = new DevReqIF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event", "129");
                }
            }
            catch (Exception ex)
            {
                // NACK detail names NotifyScreenData.
                e.Response = new DevReqIF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event", "129");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Set functionVersion to response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Acquire the Result as an error in Application.
        /// </summary>
        /// <param name="description">Description</param>
        /// <param name="errorCode">Error Code</param>
        /// <returns>Result(NACK)</returns>
        private DevReqIF.Common.ResultNS.Result GetNackResultByApplicationError(string description, string errorCode)
        {
            // Builds a new Result on every call, so no two replies share one. Each caller in this
            // class passes "129" as errorCode and "Internal exception.\\:<event> Event" as
            // description.
            DevReqIF.Common.ResultNS.Result result = new DevReqIF.Common.ResultNS.Result();
            result.ResultInfo = "2"; //  NACK
            result.ErrorInfo = new DevReqIF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = errorCode;
            // For Connect the text becomes Application Error, then two backslashes, then Please
            // try again later, then one backslash, then or contact a system administrator., then
            // two backslashes, then [Detail], then one backslash, then Internal exception., then a
            // backslash, then :Connect Event. In a regular C# string literal each "\\" is one
            // backslash character.
            result.ErrorInfo.Description = "Application Error\\" + "\\" + "Please try again later," + "\\" + "or contact a system administrator.\\" + "\\" + "[Detail]\\" + description;

            return result;
        }

        #endregion


        #region Properties

        /// <summary>
        /// Property of FunctionVersion
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Builds a new SDK FunctionVersion on every read from m_Main's current setting.
            // Changing the returned object therefore does not alter the setting, and a later
            // change to the setting appears on the next read.
            get
            {
                // The four fields are copied one by one, the same way the handlers copy the
                // version of incoming messages.
                IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return functionVersion;
            }
        }

        #endregion
    }
}
