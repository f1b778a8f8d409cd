/*
 * Bridges device-side events of the MessagePullBrowser 1.0 library to the SDK's own event model.
 * StartReceiveEventControl starts the shared main control manager and attaches one private handler
 * per event, and StopReceiveEventControl stops it and detaches them. Each handler copies the
 * device event's IP address and version into a new SDK event args object, fills in the request or
 * report, and passes the result to the base class handler. For request events, the SDK response is
 * then converted back into the device response and run through a NACK check. Failures become an
 * error response for requests and a fatal log entry for reports, and each request handler ends by
 * stamping its response with the FunctionVersion from the device communication setting.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using BIProRecAu = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtAuthenticateNS;
using BIProRecGD = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtGetDataNS;
using BIProRecGS = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtGetScreenNS;
using BIProRecCo = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtConnectNS;
using BIProRecS = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtSetPrintLimitationNS;
using BIProRecSt = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtStartJobNS;
using BIProRecC = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtCloseScreenNS;
using BIProRecCn = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevResExtConfirmStartJobNS;
using ResultBIPro = DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Receive
{
    /// <summary>
    /// Receive server
    /// </summary>
    internal class Receive : DevReqManager
    {
        #region Property

        // Main control manager
        private DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.MainControlManager m_Main;

        #endregion

        #region public method

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">Main control manager</param>
        public Receive(DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.MainControlManager main)
        {
            // The manager is only stored here. No handler runs until StartReceiveEventControl
            // attaches them, and every handler and the FunctionVersion property read the setting
            // through this same reference.
            m_Main = main;
        }

        /// <summary>
        /// Start connecting
        /// </summary>
        /// <param name="isCreateCache">Is cache used</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is started before the handlers are attached. Each call adds one more
            // subscription per event, because += on an event does not skip duplicates, so Start
            // and Stop calls must be paired or each handler runs more than once per event.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Eleven events are wired, with one private handler each. Any event added here needs a
            // matching removal in StopReceiveEventControl, or the handler stays attached after
            // stopping.
            m_Main.EventAuthenticate += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            m_Main.EventGetData += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.GetScreenEventHandler(this.OnEventGetScreen);
            m_Main.EventConnect += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventJobStatus += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventSetPrintLimitation += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
            m_Main.EventStartJob += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.StartJobEventHandler(this.OnEventStartJob);
            m_Main.EventNotifyCloseScreen += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
        }

        /// <summary>
        /// Start connecting (without cache)
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Delegates with isCreateCache set to false, so callers must use the other overload to
            // turn cache creation on.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop connecting
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is stopped first and the handlers are detached afterwards. Removing
            // freshly created delegates works because delegate equality compares the target and
            // the method, so each -= removes one subscription added by Start.
            m_Main.StopReceiveEventControl();
            m_Main.EventAuthenticate -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            m_Main.EventGetData -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.GetDataEventHandler(this.OnEventGetData);
            m_Main.EventGetScreen -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.GetScreenEventHandler(this.OnEventGetScreen);
            m_Main.EventConnect -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.ConnectEventHandler(this.OnEventConnect);
            m_Main.EventDisconnect -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DisconnectEventHandler(this.OnEventDisconnect);
            m_Main.EventJobStatus -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.JobStatusEventHandler(this.OnEventJobStatus);
            m_Main.EventSetPrintLimitation -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.StartJobEventHandler(this.OnEventStartJob);
            m_Main.EventNotifyCloseScreen -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.CloseScreenEventHandler(this.OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.ConfirmStartJobEventHandler(this.OnEventConfirmStartJob);
        }

        #endregion

        #region private method

        /// <summary>
        /// Authentication request
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of AuthenticateEvent</param>
        private void OnEventAuthenticate(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The device event is translated into the SDK's AuthenticateEventArgs. The IP address
            // is copied, and the four version fields are copied one by one into a new SDK
            // FunctionVersion instead of sharing the device object.
            AuthenticateEventArgs sdkEvent = new AuthenticateEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            // These reads run before the try block, so an exception thrown while reading e.Request
            // here is not turned into an error response and leaves the handler.
            sdkEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Request conversion, the base class call and the back-conversion all sit inside
                // the try. An exception from the application's handler or from either converter
                // therefore produces the generic error response below.
                sdkEvent.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // After this call, sdkEvent.Response holds whatever the base class handler left
                // there, and the converter below turns it into the device response type.
                base.OnEventAuthenticate(this, sdkEvent);
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventAuthenticateParameter.ToResMessage(sdkEvent.Response);
                // The NACK check runs on the converted result. An application reply with
                // ResultInfo "2" goes out with ErrorInfo.Code "1", whatever code the application
                // set.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response replaces anything partly built in the try, so the device
                // receives only the error Result. The exception message goes to the fatal log and
                // is not sent to the device.
                e.Response = new BIProRecAu.DevResExtAuthenticate();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success path and the error path, so whichever response was
                // built carries the FunctionVersion from the device communication setting instead
                // of any value the application put in its response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetData request
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of GetDataEvent</param>
        private void OnEventGetData(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtGetDataEventArgs e)
        {
            // Follows the same steps as the Authenticate handler: copy the IP address and version,
            // convert the request, call the base class, convert back, apply the NACK check, and
            // stamp the setting's FunctionVersion. Unlike Authenticate, it writes no entry trace.
            GetDataEventArgs sdkEvent = new GetDataEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // An exception from this converter, from the base handler or from the
                // back-conversion falls into the catch and yields the GetData error response.
                sdkEvent.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, sdkEvent);
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventGetDataParameter.ToResMessage(sdkEvent.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new BIProRecGD.DevResExtGetData();
                // The detail text names the event, so the Description sent back to the device
                // identifies which request failed.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreen request
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of GetScreenEvent</param>
        private void OnEventGetScreen(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtGetScreenEventArgs e)
        {
            // Mirrors the GetData handler, using the GetScreen converter and the GetScreen
            // response type.
            GetScreenEventArgs sdkEvent = new GetScreenEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                sdkEvent.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, sdkEvent);
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventGetScreenParameter.ToResMessage(sdkEvent.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new BIProRecGS.DevResExtGetScreen();
                // The error Result has the same ResultInfo and Code as the other request handlers
                // and differs only in the event name inside its Description.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Connect request
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of ConnectEvent</param>
        private void OnEventConnect(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtConnectEventArgs e)
        {
            // Connect builds its SDK request and device response by hand instead of going through
            // a converter class.
            ConnectEventArgs sdkEvent = new ConnectEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Only Name, No and Node of ApplicationRegistration, DeviceID of
                // DeviceInformation, and Langcode are carried over. A null sub-object on the
                // device side stays null in the SDK request rather than being created empty.
                sdkEvent.Request = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
                if (e.Request.ApplicationRegistration != null)
                {
                    sdkEvent.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    sdkEvent.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    sdkEvent.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    sdkEvent.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    sdkEvent.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    sdkEvent.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                sdkEvent.Request.Langcode = e.Request.Langcode;
                base.OnEventConnect(this, sdkEvent);
                // If the application leaves Response null, a Nack reply is built instead.
                if (sdkEvent.Response != null)
                {
                    // Result and Session are copied field by field. If the application sets
                    // Response but leaves Result null, e.Response.Result stays null and the NACK
                    // check returns it as null, so the reply can carry a Session with no Result.
                    e.Response = new BIProRecCo.DevResExtConnect();
                    if (sdkEvent.Response.Result != null)
                    {
                        e.Response.Result = new ResultBIPro.Result();
                        e.Response.Result.ResultInfo = sdkEvent.Response.Result.ResultInfo;
                        if (sdkEvent.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new ResultBIPro.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = sdkEvent.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = sdkEvent.Response.Result.ErrorInfo.Description;
                        }
                    }
                    if (sdkEvent.Response.Session != null)
                    {
                        // Only the session ID is carried over into the device-side Session object.
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = sdkEvent.Response.Session.ID;
                    }
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new BIProRecCo.DevResExtConnect();
                    // A missing application response gets the same kind of generic error Result
                    // that an exception produces in the converter-based handlers.
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // This catch writes no log entry. Instead, the exception's message, source,
                // declaring type and method name go into the Description returned to the device,
                // with ResultInfo "2" and Code "1", the same values
                // GetNackResultByApplicationError sets.
                e.Response = new BIProRecCo.DevResExtConnect();
                e.Response.Result = new ResultBIPro.Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new ResultBIPro.ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect request
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of DisconnectEvent</param>
        private void OnEventDisconnect(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report, so the device event has no Response to fill. The handler
            // only builds the SDK report and forwards it to the base class.
            DisconnectEventArgs sdkEvent = new DisconnectEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            // Report handlers read the version from e.Report instead of e.Request.
            sdkEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                sdkEvent.Report = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
                // Only Node is copied from ApplicationRegistration here, whereas Connect also
                // copies Name and No. DeviceID and the session ID are copied only when their
                // device-side objects are present.
                if (e.Report.ApplicationRegistration != null)
                {
                    sdkEvent.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    sdkEvent.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    sdkEvent.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    sdkEvent.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                if (e.Report.Session != null)
                {
                    sdkEvent.Report.Session = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session();
                    sdkEvent.Report.Session.ID = e.Report.Session.ID;
                }
                base.OnEventDisconnect(this, sdkEvent);
            }
            catch (Exception ex)
            {
                // An exception from the base handler or from the copying above is logged as fatal
                // with its message, source, declaring type and method name, and nothing goes back
                // to the device.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Job Status notification
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of JobStatusEvent</param>
        private void OnEventJobStatus(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtJobStatusEventArgs e)
        {
            // A report event like Disconnect, but the report is built by
            // EventJobStatusParameter.ToRptSdkIF instead of being copied by hand.
            JobStatusEventArgs sdkEvent = new JobStatusEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                sdkEvent.Report = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, sdkEvent);
            }
            catch (Exception ex)
            {
                // With no response to carry an error, a failure here is only logged.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// SetPrintLimitation request
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of SetPrintLimitationEvent</param>
        private void OnEventSetPrintLimitation(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtSetPrintLimitationEventArgs e)
        {
            // A request handler on the converter pattern, with the same order of steps as GetData.
            SetPrintLimitationEventArgs sdkEvent = new SetPrintLimitationEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                sdkEvent.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
                base.OnEventSetPrintLimitation(this, sdkEvent);
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventSetPrintLimitationParameter.ToResMessage(sdkEvent.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new BIProRecS.DevResExtSetPrintLimitation();
                // The error Result has ResultInfo "2" and Code "1", with "SetPrintLimitation
                // Event" closing its Description.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// StartJob request
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of StartJobEvent</param>
        private void OnEventStartJob(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtStartJobEventArgs e)
        {
            StartJobEventArgs sdkEvent = new StartJobEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                sdkEvent.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // The FileStream object from the device request is assigned directly onto the
                // converted SDK request, so the application reads the same stream instance the
                // device event carries.
                sdkEvent.Request.FileStream = e.Request.FileStream;
                base.OnEventStartJob(this, sdkEvent);
                // As with Connect, the StartJob response is copied by hand, and a null application
                // response gets a Nack reply.
                if (sdkEvent.Response != null)
                {
                    // Only the Result, meaning ResultInfo plus the ErrorInfo Code and Description,
                    // is copied from the SDK response into the device response.
                    e.Response = new BIProRecSt.DevResExtStartJob();
                    if (sdkEvent.Response.Result != null)
                    {
                        e.Response.Result = new ResultBIPro.Result();
                        e.Response.Result.ResultInfo = sdkEvent.Response.Result.ResultInfo;
                        if (sdkEvent.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new ResultBIPro.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = sdkEvent.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = sdkEvent.Response.Result.ErrorInfo.Description;
                        }
                    }
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new BIProRecSt.DevResExtStartJob();
                    e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                // A null application response and an exception both yield a Description ending in
                // the same "StartJob Event" text. Only the exception path writes a fatal log
                // entry.
                e.Response = new BIProRecSt.DevResExtStartJob();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Notify CloseScreen
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of NotifyCloseScreenEvent</param>
        private void OnEventNotifyCloseScreen(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // A report event: the converter builds the SDK report, the base class receives it, and
            // any failure is only logged.
            NotifyCloseScreenEventArgs sdkEvent = new NotifyCloseScreenEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                sdkEvent.Report = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, sdkEvent);
            }
            catch (Exception ex)
            {
                // Same fatal log format as the other report handlers, and no reply goes to the
                // device.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// CloseScreen request
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of CloseScreenEvent</param>
        private void OnEventCloseScreen(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtCloseScreenEventArgs e)
        {
            // A request handler on the converter pattern, using the CloseScreen converter and the
            // CloseScreen response type.
            CloseScreenEventArgs sdkEvent = new CloseScreenEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                sdkEvent.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventCloseScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventCloseScreen(this, sdkEvent);
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventCloseScreenParameter.ToResMessage(sdkEvent.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new BIProRecC.DevResExtCloseScreen();
                // The error Result has ResultInfo "2" and Code "1", with "CloseScreen Event"
                // closing its Description.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Confirm StartJob request
        /// </summary>
        /// <param name="sender">Send source object</param>
        /// <param name="e">Span data of ConfirmStartJobEvent</param>
        private void OnEventConfirmStartJob(object sender, DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.DevExtConfirmStartJobEventArgs e)
        {
            // A request handler on the converter pattern, using the ConfirmStartJob converter and
            // the ConfirmStartJob response type.
            ConfirmStartJobEventArgs sdkEvent = new ConfirmStartJobEventArgs();
            sdkEvent.IPAddress = e.IPAddress;
            sdkEvent.FunctionVersion = new FunctionVersion();
            sdkEvent.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            sdkEvent.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            sdkEvent.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            sdkEvent.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                sdkEvent.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventConfirmStartJobParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmStartJob(this, sdkEvent);
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_0.Convert.EventConfirmStartJobParameter.ToResMessage(sdkEvent.Response);
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                e.Response = new BIProRecCn.DevResExtConfirmStartJob();
                // The error Result has ResultInfo "2" and Code "1", with "ConfirmStartJob Event"
                // closing its Description.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Generate Result information for an application error
        /// </summary>
        /// <param name="description">Description</param>
        /// <returns>Option Result information</returns>
        private DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a new Result on each call, so no two responses share one. ResultInfo "2" and
            // Code "1" are the values CheckNackResultByApplication enforces, so passing this
            // result through that check leaves it unchanged.
            DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The caller's text is appended after a fixed message and the [Detail] marker. For
            // example, the GetData handler's error text ends up as the last part of the
            // Description.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Set the error code of a NACK result returned by the application
        /// </summary>
        /// <param name="result">Result information</param>
        /// <returns>Checked Result information</returns>
        protected DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.ResultNS.Result CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.ResultNS.Result result)
        {
            // When ResultInfo is "2", ErrorInfo.Code is forced to "1" whatever the application put
            // there, so the device always sees the same code for an application NACK. A null
            // result is returned as null, and a missing ErrorInfo is created when ResultInfo is
            // "2". Any other ResultInfo is returned unchanged.
            if (result != null && result.ResultInfo == "2")
            {
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.ResultNS.ErrorInfo();
                }
                // Example: ResultInfo "2" with Code "7" and Description "busy" leaves with Code
                // "1" and Description "busy". ResultInfo "2" with no ErrorInfo gains a new
                // ErrorInfo whose Code is "1" and whose Description is never assigned here.
                result.ErrorInfo.Code = "1";
            }
            // The same object is returned after being changed in place. Callers assign it back to
            // e.Response.Result, which leaves that reference as it was.
            return result;
        }
        #endregion

        #region Method related to FunctionVersion

        /// <summary>
        /// Get FunctionVersion from the communication setting
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new SDK FunctionVersion is built from the device communication setting's four
                // fields on every read. Reassigning fields on the returned object does not change
                // the setting, and later changes to the setting show up on the next read.
                DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion funcVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                funcVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                funcVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                funcVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                funcVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return funcVersion;
            }
        }

        #endregion
    }
}
