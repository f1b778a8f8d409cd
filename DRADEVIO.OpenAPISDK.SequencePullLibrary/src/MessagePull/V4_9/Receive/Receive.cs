using System;
using System.Reflection;
using System.IO;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using GDevResErrType = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ResultNS.ErrorInfo;

using DevResExtConnect = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtConnectNS.DevResExtConnect;


using DevResExtGetScreen = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen;
using SDKReqGetScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using SDKResGetScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetScreenNS;

using DevResExtGetControlData = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData;
using SDKReqGetControlData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;
using SDKResGetControlData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetControlDataNS;

using DevResExtAuthenticate = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate;
using SDKReqAuthenticate = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqAuthenticateNS;
using SDKResAuthenticate = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResAuthenticateNS;

using DevResExtGetData = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS.DevResExtGetData;
using SDKReqGetData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using SDKResGetData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetDataNS;

using DevResExtGetApplicationConfiguration = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration;
using SDKReqGetApplicationConfiguration = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using SDKResGetApplicationConfiguration = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResGetApplicationConfigurationNS;

using SDKRptJobStatus = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;

using DevResExtDeleteObject = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject;
using SDKReqDeleteObject = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using SDKResDeleteObject = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResDeleteObjectNS;

using DevResExtSetPrintLimitation = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation;
using SDKReqSetPrintLimitation = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using SDKResSetPrintLimitation = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResSetPrintLimitationNS;

using DevResExtStartJob = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob;
using SDKReqStartJob = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using SDKResStartJob = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResStartJobNS;

using DevResExtNotifyCustomData = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData;
using SDKReqNotifyCustomData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using SDKResNotifyCustomData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyCustomDataNS;

using SDKRptNotifyCloseScreen = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;

using DevResExtNotifyScreenData = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData;
using SDKReqNotifyScreenData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyScreenDataNS;
using SDKResNotifyScreenData = DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ResNotifyScreenDataNS;

using GDevResResultType = DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ResultNS.Result;

using DRADEVIO.OpenAPISDK.MessagePull4_9Library;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_9.Receive
{
    /// <summary>
    /// Monitors and processes request
    /// of device that supports the Open API.
    /// Select the interface according to the app type,
    /// and call the event with the request arguments.
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region Local class
        /// <summary>
        /// Every handler reads the reply function version through this controller, so it must be
        /// set before monitoring starts.
        /// </summary>
        private MessagePull4_9Library.MainControlManager m_Main;    // Main controller

        #endregion Local class

        #region Constructor, destructor

        #region function.

        /// <summary>
        /// Create a Receive class object.
        /// </summary>
        /// <param name="main">Main controller</param>
        public Receive(MessagePull4_9Library.MainControlManager main)
        {
            // Store arguments in private member
            m_Main = main;
        }

        #endregion function.

        #endregion Constructor, destructor

        #region DevReqManager overrides
        #region function

        /// <summary>
        /// Start monitoring.
        /// </summary>
        /// <param name="isCreateCache">Whether cache image is createt at the time of App list.</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Record function call in trace.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Start monitoring the Open API request
            m_Main.StartReceiveEventControl(isCreateCache);

            // Register callback function
            m_Main.EventAuthenticate += new MessagePull4_9Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Handlers are attached after monitoring has started, so a request that arrives in
            // that short gap is raised with these handlers not yet attached.
            m_Main.EventGetControlData += new MessagePull4_9Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessagePull4_9Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessagePull4_9Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessagePull4_9Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessagePull4_9Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MessagePull4_9Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new MessagePull4_9Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject += new MessagePull4_9Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation += new MessagePull4_9Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new MessagePull4_9Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData += new MessagePull4_9Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen += new MessagePull4_9Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData += new MessagePull4_9Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// Start monitoring.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The overload without an argument does not build the cache image when the application
            // list is requested.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop monitoring.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Record function call in trace.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Stop monitoring the Open API request.
            m_Main.StopReceiveEventControl();

            // Delegates of unregister callback function
            m_Main.EventAuthenticate -= new MessagePull4_9Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Each removal uses a new delegate for the same method and target, which removes the
            // handler attached in StartReceiveEventControl because delegates with the same target
            // and method compare equal. If the start method runs twice, each handler is attached
            // twice, and one stop removes only one copy.
            m_Main.EventGetControlData-= new MessagePull4_9Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MessagePull4_9Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessagePull4_9Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessagePull4_9Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect-= new MessagePull4_9Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new MessagePull4_9Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new MessagePull4_9Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject -= new MessagePull4_9Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation -= new MessagePull4_9Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new MessagePull4_9Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData -= new MessagePull4_9Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen -= new MessagePull4_9Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new MessagePull4_9Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }
        #endregion function

        #region event.

        #region Authenticate

        /// <summary>
        /// Processing of authentication request.
        /// Call of OnEventAuthenticate of lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Record function call in trace.
            SDKTrace.Trace("Call " + GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);            

            // Set call argument of processing which is raise Authenticate event.
            AuthenticateEventArgs args = new AuthenticateEventArgs();

            // The IP address and function version are copied before the try, so a request without
            // a FunctionVersion throws here and not inside the guarded block; no error reply is
            // built for that case.
            args.IPAddress = e.IPAddress;
            // The version is copied field by field into the SDK-side type, because the device-side
            // and SDK-side FunctionVersion types are different classes with the same fields.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            // The order convert request, call the lower handler, convert response, check result
            // must be kept, because each step reads what the step before it produced.
            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // Assign the decrypt data stream to the received data.
                args.Request.FileStream = e.Request.FileStream;

                // Lower event call.
                base.OnEventAuthenticate(this, args);

                // Convert the return value of the is via the device response for response.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);

                // Check the result and if stunned an error, replace the internal sending response.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // A failure anywhere in conversion, the lower handler or the response conversion
                // is turned into a complete negative reply here, so the device still gets a
                // well-formed answer and the exception does not leave this handler.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        #endregion Authenticate

        #region GetControlData

        /// <summary>
        /// Processing of control data acquisition request.
        /// Call of OnEventGetControlData of lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Set call argument of processing which is raise GetControlData event.
            GetControlDataEventArgs args = new GetControlDataEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                Convert.EventGetControlDataParameter convert = new Convert.EventGetControlDataParameter();
                // Only the static ToReqSdkIF is used, so the instance created just above is never
                // read.
                args.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // Lower event call.
                base.OnEventGetControlData(this, args);

                // Convert the return value of the is via the device response for response.
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(args.Response);

                // Check the result and if stunned an error, replace the internal sending response.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        #endregion GetControlData

        #region GetData

        /// <summary>
        /// Processing of data acquisition request.
        /// Call of OnEventGetData of lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Set call argument of processing which is raise GetData event.
            GetDataEventArgs args = new GetDataEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // Lower event call.
                base.OnEventGetData(this, args);

                // Convert the return value of the is via the device response for response.
                e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);

                // Set the response that the response data stream.
                e.Response.FileStream = args.Response.FileStream;

                // Check the result and if stunned an error, replace the internal sending response.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion GetData

        #region GetScreen

        /// <summary>
        /// Processing of screen information request.
        /// Call of OnEventGetScreen of lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Set call argument of processing which is raise GetScreen event.
            GetScreenEventArgs args = new GetScreenEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                // Lower event call.
                base.OnEventGetScreen(this, args);

                // Convert the return value of the is via the device response for response.
                e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);

                // Check the result and if stunned an error, replace the internal sending response.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        #endregion GetScreen

        #region Connect

        /// <summary>
        /// SDK connection request processing.
        /// Call of OnEventConnect of lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Set call argument of processing which is raise Connect event.
            ConnectEventArgs args = new ConnectEventArgs();

            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            // Parameter generation request data
            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = new IF.ReqConnectNS.ReqConnect();
                // Application registration and device information are copied only when the device
                // sent them, so the lower handler sees null for a missing part, not an empty
                // object.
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
                // Langcode is copied without a check, so a null value passes through unchanged.
                args.Request.Langcode = e.Request.Langcode;

                // Lower event call.
                base.OnEventConnect(this, args);

                // Convert the response data into the data provided by the response from the MFP.
                if (args.Response != null)
                {
                    // Set the output parameter in the return value.
                    e.Response = new DevResExtConnect();

                    // Result information
                    if (args.Response.Result != null)
                    {
                        // Set the result information in the return value.
                        e.Response.Result = new GDevResResultType();
                        // ResultInfo is copied first and ErrorInfo only when it is present, so a
                        // success reply with no error part reaches the device with ErrorInfo still
                        // null.
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            // Set the error information in the result information of the return value.
                            e.Response.Result.ErrorInfo = new GDevResErrType();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Session information
                    if (args.Response.Session != null)
                    {
                        // Set the session information in the return value.
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.SessionNS.Session();
                        // Only the session ID is carried over, so any other session fields the
                        // application set do not reach the device.
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                }

                // Check the result and if stunned an error, replace the internal sending response.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtConnectNS.DevResExtConnect();
                // When the application leaves Response null, e.Response stays null,
                // CheckNackResultByApplication then throws, and this catch sends the generic error
                // reply instead.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        #endregion Connect

        #region Disconnect

        /// <summary>
        /// SDK disconnect request processing.
        /// Call of OnEventDisconnect of the lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Set call argument of processing which is raise GetDisconnect.
            DisconnectEventArgs args = new DisconnectEventArgs();
            // Disconnect is a report with no reply to the device, so no response is built and
            // failures are only logged.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Report.FunctionVersion.ApplicationType,
                Major = e.Report.FunctionVersion.Major,
                Minor = e.Report.FunctionVersion.Minor,
                Special = e.Report.FunctionVersion.Special,
            };

            // Parameter generation request data
            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Report = new IF.RptDisconnectNS.RptDisconnect();
                // Only the Node of the application registration is carried for a disconnect
                // report, unlike Connect, which also copies Name and No.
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
                // The session is rebuilt in the SDK-side session type so the lower handler can
                // match the disconnect to the ID given at connect time.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // Lower event call.
                base.OnEventDisconnect(this, args);
            }
            catch (Exception exc)
            {
                // Record as a failure log.
                string message = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                            exc.Message, exc.Source, exc.TargetSite.DeclaringType.FullName, exc.TargetSite.Name);

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(message, m_MFPLogInfo);
            }
        }

        #endregion Disconnect

        #region GetApplicationConfiguration

        /// <summary>
        /// Processing of application setting acquisition request.
        /// Call of OnEventGetApplicationConfiguration of the lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            // Set call argument of processing which is raise GetApplicationConfiguration event.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                // Lower event call.
                base.OnEventGetApplicationConfiguration(this, args);

                // Convert the return value of the is via the device response for response.
                e.Response = Convert.EventGetApplicationConfigurationParameter.ToResMessage(args.Response);

                // Check the result and if stunned an error, replace the internal sending response.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        #endregion GetApplicationConfiguration

        #region JobStatus

        /// <summary>
        /// Processing of job state notification.
        /// Call of OnEventJobStatus of the lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // Set call argument of processing which is raise JobStatus event.
            JobStatusEventArgs args = new JobStatusEventArgs();
            // A job status is a report, so failures are written to the trace with source and
            // method details and no error reply is sent.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Report.FunctionVersion.ApplicationType,
                Major = e.Report.FunctionVersion.Major,
                Minor = e.Report.FunctionVersion.Minor,
                Special = e.Report.FunctionVersion.Special,
            };

            // Parameter generation request data
            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Report = Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Lower event call.
                base.OnEventJobStatus(this, args);
            }
            catch (Exception exc)
            {
                // Record as a failure log.
                string message = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                            exc.Message, exc.Source, exc.TargetSite.DeclaringType.FullName, exc.TargetSite.Name);

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(message, m_MFPLogInfo);
            }
        }

        #endregion JobStatus

        #region DeleteObject

        /// <summary>
        /// Processing delete object request.
        /// Call of OnEventDeleteObject of the lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
        {
            // Set call argument of processing which is raise DeleteObject event.
            DeleteObjectEventArgs args = new DeleteObjectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = Convert.EventDeleteObjectParameter.ToReqSdkIF(e.Request);

                // Lower event call.
                base.OnEventDeleteObject(this, args);

                // Convert the return value of the is via the device response for response.
                e.Response = Convert.EventDeleteObjectParameter.ToResMessage(args.Response);

                // Check the result and if stunned an error, replace the internal sending response.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        #endregion DeleteObject

        #region SetPrintLimitation

        /// <summary>
        /// Processing of print limitation setting request.
        /// Call of OnEventSetPrintLimitation of the lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // Set call argument of processing which is raise SetPrintLimitation event.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                // Lower event call.
                base.OnEventSetPrintLimitation(this, args);

                // Convert the return value of the is via the device response for response.
                e.Response = Convert.EventSetPrintLimitationParameter.ToResMessage(args.Response);

                // Check the result and if stunned an error, replace the internal sending response.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion SetPrintLimitation

        #region StartJob

        /// <summary>
        /// Job start request processing.
        /// Call of OnEventStartJob of the lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // Set call argument of processing which is raise StartJob event.
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = Convert.EventStartJobParameter.ToReqSdkIF(e.Request);

                // Assign the decrypt data stream to the received data.
                args.Request.FileStream = e.Request.FileStream;

                // Lower event call.
                base.OnEventStartJob(this, args);

                // Convert the return value of the is via the device response for response.
                if (args.Response != null)
                {
                    // Set the output parameter in the return value.
                    e.Response = new DevResExtStartJob();

                    // Message, Result and ErrorInfo are each copied only when present, so missing
                    // parts stay null in the device reply.
                    if (args.Response.Message != null)
                    {
                        // Set the message in the return value.
                        e.Response.Message = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.MessageNS.Message();

                        // Set the message to display details.
                        e.Response.Message.Value = args.Response.Message.Value;
                        // ShowText is copied together with Value, so the device gets the display
                        // flag that was set for the message text.
                        e.Response.Message.ShowText = args.Response.Message.ShowText;
                    }

                    // When args.Response is null, this whole block is skipped and the else below
                    // sends the generic error reply.
                    if (args.Response.Result != null)
                    {
                        // Set the result information in the return value.
                        e.Response.Result = new GDevResResultType();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            // Set the error information in the result information of the return value.
                            e.Response.Result.ErrorInfo = new GDevResErrType();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Check the result and if stunned an error, replace the internal sending response.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion StartJob

        #region NotifyCustomData

        /// <summary>
        /// Processing of custom data notification.
        /// Call of OnEventNotifyCustomData of the lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventNotifyCustomData(object sender, DevExtNotifyCustomDataEventArgs e)
        {
            // Set call argument of processing which is raise NotifyCustomData event.
            NotifyCustomDataEventArgs args = new NotifyCustomDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = Convert.EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                // Lower event call.
                base.OnEventNotifyCustomData(this, args);

                // Convert the return value of the is via the device response for response.
                if (args.Response != null)
                {
                    // Set the output parameter in the return value.
                    e.Response = new DevResExtNotifyCustomData();

                    // The same null checks as in StartJob apply, so an application reply without
                    // Result reaches CheckNackResultByApplication with a null Result, which it
                    // passes through.
                    if (args.Response.Result != null)
                    {
                        // Set the result information in the return value.
                        e.Response.Result = new GDevResResultType();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            // Set the error information in the result information of the return value.
                            e.Response.Result.ErrorInfo = new GDevResErrType();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Check the result and if stunned an error, replace the internal sending response.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                }
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion NotifyCustomData

        #region NotifyCloseScreen

        /// <summary>
        /// Processing of close screen notification.
        /// Call of OnEventNotifyCloseScreen of the lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Set call argument of processing which is raise NotifyCloseScreen event.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            // The close-screen notice is a report without a response, so only the trace records a
            // failure in the lower handler.
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Report.FunctionVersion.ApplicationType,
                Major = e.Report.FunctionVersion.Major,
                Minor = e.Report.FunctionVersion.Minor,
                Special = e.Report.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Report = Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // Lower event call.
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception exc)
            {
                // Record as a failure log.
                string message = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                                            exc.Message, exc.Source, exc.TargetSite.DeclaringType.FullName, exc.TargetSite.Name);

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(message, m_MFPLogInfo);
            }
        }
        #endregion NotifyCloseScreen

        #region NotifyScreenData

        /// <summary>
        /// Processing of screen data notification request.
        /// Call of OnEventNotifyScreenData of the lower class.
        /// </summary>
        /// <param name="sender">Object that issued Event</param>
        /// <param name="e">Event parameters</param>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            // Set call argument of processing which is raise NotifyScreenData event.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion()
            {
                ApplicationType = e.Request.FunctionVersion.ApplicationType,
                Major = e.Request.FunctionVersion.Major,
                Minor = e.Request.FunctionVersion.Minor,
                Special = e.Request.FunctionVersion.Special,
            };

            try
            {
                // Convert the MFP received data into SDK data formats.
                args.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                // Lower event call.
                base.OnEventNotifyScreenData(this, args);

                // Convert the return value of the is via the device response for response.
                if (args.Response != null)
                {
                    // Set the output parameter in the return value.
                    e.Response = new DevResExtNotifyScreenData();

                    if (args.Response.Result != null)
                    {
                        // Set the result information in the return value.
                        e.Response.Result = new GDevResResultType();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        if (args.Response.Result.ErrorInfo != null)
                        {
                            // Set the error information in the result information of the return value.
                            e.Response.Result.ErrorInfo = new GDevResErrType();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Check the result and if stunned an error, replace the internal sending response.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                }
            }
            catch (Exception exc)
            {
                // Set the error code in the response Create a response with change.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");

                // Record the output in the trace when there is an exception.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion NotifyScreenData

        /// <summary>
        /// If application error is returned, create result.
        /// </summary>
        /// <param name="description">Description of error</param>
        /// <returns>API Error information result </returns>
        private DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // ACK application error(Internal exception.)
            DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ResultNS.Result();
            // The value "2" is the same one that CheckNackResultByApplication tests for, so a
            // reply built here and a reply built by the application are both marked as application
            // errors in the same way.
            result.ResultInfo = "2";
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The generic text comes first and the caller's detail is appended last, so every
            // internal failure shows the same user-facing message and is told apart only by the
            // event name after "[Detail]".
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// If it is an application error coming from client side, transform result.
        /// </summary>
        /// <param name="result">API Error information result </param>
        /// <returns>API Error information result </returns>
        protected
        DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ResultNS.Result CheckNackResultByApplication
            (DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ResultNS.Result result)
        {
            // ACK application error
            if (result != null && result.ResultInfo == "2")
            {
                // Only replies whose ResultInfo is "2" are changed, and their error code is forced
                // to "1" whatever the application set. A reply marked "2" with no ErrorInfo is
                // given a new one first.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.Common.ResultNS.ErrorInfo();
                }
                result.ErrorInfo.Code = "1";
            }

            // The same object that was passed in is returned after being changed in place, so the
            // caller's assignment back to e.Response.Result keeps the same instance.
            return result;
        }
        #endregion event
        #endregion DevReqManager overrides

        #region others
        /// <summary>
        /// A new object is built on every get, so a caller that changes the returned version does
        /// not change the stored communication setting.
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                return new IF.Common.FunctionVersionNS.FunctionVersion()
                {
                    ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType,
                    Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major,
                    Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor,
                    Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special,
                };
            }
        }
        #endregion
    }
}
