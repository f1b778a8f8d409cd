/*
 * Bridges the version 1.0 message library's device events to the SDK's DevReqManager events.
 * StartReceiveEventControl starts the MainControlManager and subscribes one handler per event, and
 * StopReceiveEventControl stops it and removes them. Each handler copies the IP address and
 * requested function version into an SDK event-args object, converts the request with the matching
 * Convert class, calls the base class's event method, and converts the SDK response back onto
 * e.Response. Exceptions in the conversions or the base call become an application-error NACK
 * reply. Each reply is then stamped with the function version from the manager's communication
 * settings.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_0.Receive {
    internal class Receive : DevReqManager {

        /// <summary>
        /// Shared by every handler: it raises the incoming events. Its DeviceCommunicationSetting
        /// also supplies the function version written into each reply and exposed by the
        /// FunctionVersion property.
        /// </summary>
        private MessageAuth1_0Library.MainControlManager m_Main;

        public Receive(MessageAuth1_0Library.MainControlManager main) {
            this.m_Main = main;
        }

        /// <summary>Starts receiving control event.</summary>
        /// <param name="isCreateCache">true to create a cache.</param>
        public override void StartReceiveEventControl(bool isCreateCache) {

            // The manager is started before the handlers are attached, and the flag is passed
            // through unchanged.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Nine events are subscribed here, and StopReceiveEventControl removes the same nine.
            // An event added to one list must also be added to the other.
            m_Main.EventAuthenticate += new MessageAuth1_0Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new MessageAuth1_0Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessageAuth1_0Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessageAuth1_0Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect += new MessageAuth1_0Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation += new MessageAuth1_0Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket += new MessageAuth1_0Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket += new MessageAuth1_0Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter += new MessageAuth1_0Library.NotifyCounterEventHandler(OnEventNotifyCounter);
        }

        /// <summary>Starts receiving control event.</summary>
        public override void StartReceiveEventControl() {
            // The parameterless form is the same as passing false for the cache flag.
            StartReceiveEventControl(false);
        }

        /// <summary>Stops receiving control event.</summary>
        public override void StopReceiveEventControl() {

            // Removing a freshly built delegate detaches the one added in
            // StartReceiveEventControl, because C# delegates with the same target object and
            // method compare equal.
            m_Main.StopReceiveEventControl();

            m_Main.EventAuthenticate -= new MessageAuth1_0Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new MessageAuth1_0Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MessageAuth1_0Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessageAuth1_0Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect -= new MessageAuth1_0Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation -= new MessageAuth1_0Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket -= new MessageAuth1_0Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket -= new MessageAuth1_0Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter -= new MessageAuth1_0Library.NotifyCounterEventHandler(OnEventNotifyCounter);
        }

        /// <summary>
        /// Handles an authentication request with the same steps as the handlers below. It also
        /// copies the request's FileStream directly.
        /// </summary>
        private void OnEventAuthenticate(object sender, MessageAuth1_0Library.DevExtAuthenticateEventArgs e) {

            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            // The version is copied field by field into a new SDK FunctionVersion rather than
            // shared. These lines run before the try, so they are outside the NACK handling.
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try {

                // A new converter is made per event, which builds both its parameter tables on
                // every call. The same instance converts the request and, after the base call, the
                // response.
                MessageAuth.V1_0.Convert.EventAuthenticateParameter convert = new Convert.EventAuthenticateParameter();
                eventArgs.Request = convert.ToReqSdkIF(e.Request);
                // FileStream is assigned from the message request directly after conversion, not
                // through the converter.
                eventArgs.Request.FileStream = e.Request.FileStream;
                // The base method receives this object as sender, not the library's sender.
                // eventArgs.Response is read only after it returns.
                base.OnEventAuthenticate(this, eventArgs);
                e.Response = convert.ToResMessage(eventArgs.Response);

            } catch (System.Exception ex) {

                // The catch replaces any partly built reply with a new empty message response. The
                // NACK result is its only member set here.
                e.Response = new MessageAuth1_0Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail names the event, giving "Internal exception.\:Authenticate Event".
                // The exception message goes only to the trace log, not into the reply.
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":Authenticate Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            } finally {
                // Runs after either path and overwrites any FunctionVersion the converter set. The
                // reply therefore carries the version from the manager's settings, not the one the
                // device sent.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate for a control-data request, without a FileStream
        /// copy.
        /// </summary>
        private void OnEventGetControlData(object sender, MessageAuth1_0Library.DevExtGetControlDataEventArgs e) {

            GetControlDataEventArgs eventArgs = new GetControlDataEventArgs();
            // The IP address comes from the library event args, not the request body.
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try {

                MessageAuth.V1_0.Convert.EventGetControlDataParameter convert = new Convert.EventGetControlDataParameter();
                eventArgs.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, eventArgs);
                e.Response = convert.ToResMessage(eventArgs.Response);

            } catch (System.Exception ex) {

                e.Response = new MessageAuth1_0Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":GetControlData Event");
                // Only ex.Message is passed to SDKTrace.Fatal, so the stack trace is not part of
                // this log call.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern for a data request; its NACK detail ends with ":GetData Event".
        /// </summary>
        private void OnEventGetData(object sender, MessageAuth1_0Library.DevExtGetDataEventArgs e) {

            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try {

                MessageAuth.V1_0.Convert.EventGetDataParameter convert = new Convert.EventGetDataParameter();
                eventArgs.Request = convert.ToReqSdkIF(e.Request);
                // If the base call throws, the next line never runs, and the catch builds the NACK
                // reply instead.
                base.OnEventGetData(this, eventArgs);
                e.Response = convert.ToResMessage(eventArgs.Response);

            } catch (System.Exception ex) {

                e.Response = new MessageAuth1_0Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern for a screen request.
        /// </summary>
        private void OnEventGetScreen(object sender, MessageAuth1_0Library.DevExtGetScreenEventArgs e) {

            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try {

                MessageAuth.V1_0.Convert.EventGetScreenParameter convert = new Convert.EventGetScreenParameter();
                eventArgs.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, eventArgs);
                e.Response = convert.ToResMessage(eventArgs.Response);

            } catch (System.Exception ex) {

                e.Response = new MessageAuth1_0Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern for a connection-confirmation request. EventConfirmConnectParameter maps
        /// ApplicationRegistration and DeviceInformation in and Result out.
        /// </summary>
        private void OnEventConfirmConnect(object sender, MessageAuth1_0Library.DevExtConfirmConnectEventArgs e) {

            ConfirmConnectEventArgs eventArgs = new ConfirmConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try {

                MessageAuth.V1_0.Convert.EventConfirmConnectParameter convert = new Convert.EventConfirmConnectParameter();
                eventArgs.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventConfirmConnect(this, eventArgs);
                e.Response = convert.ToResMessage(eventArgs.Response);

            } catch (System.Exception ex) {

                e.Response = new MessageAuth1_0Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":ConfirmConnect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same pattern for a function-limitation request.
        /// </summary>
        private void OnEventGetFunctionLimitation(object sender, MessageAuth1_0Library.DevExtGetFunctionLimitationEventArgs e) {
            GetFunctionLimitationEventArgs eventArgs = new GetFunctionLimitationEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try {

                MessageAuth.V1_0.Convert.EventGetFunctionLimitationParameter convert = new Convert.EventGetFunctionLimitationParameter();
                eventArgs.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventGetFunctionLimitation(this, eventArgs);
                // A throw inside ToResMessage is caught the same way, so a response that fails to
                // convert also becomes a NACK.
                e.Response = convert.ToResMessage(eventArgs.Response);

            } catch (System.Exception ex) {

                e.Response = new MessageAuth1_0Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":GetFunctionLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Same pattern for a counter-ticket request.
        /// </summary>
        private void OnEventGetCounterTicket(object sender, MessageAuth1_0Library.DevExtGetCounterTicketEventArgs e) {
            GetCounterTicketEventArgs eventArgs = new GetCounterTicketEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try {

                MessageAuth.V1_0.Convert.EventGetCounterTicketParameter convert = new Convert.EventGetCounterTicketParameter();
                eventArgs.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventGetCounterTicket(this, eventArgs);
                e.Response = convert.ToResMessage(eventArgs.Response);

            } catch (System.Exception ex) {

                e.Response = new MessageAuth1_0Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":GetCounterTicket Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            } finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Same pattern for returning a counter ticket.
        /// </summary>
        private void OnEventReturnCounterTicket(object sender, MessageAuth1_0Library.DevExtReturnCounterTicketEventArgs e) {
            ReturnCounterTicketEventArgs eventArgs = new ReturnCounterTicketEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try {

                MessageAuth.V1_0.Convert.EventReturnCounterTicketParameter convert = new Convert.EventReturnCounterTicketParameter();
                eventArgs.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventReturnCounterTicket(this, eventArgs);
                e.Response = convert.ToResMessage(eventArgs.Response);

            } catch (System.Exception ex) {

                // As in every handler, the NACK response type matches the event, here
                // DevResExtReturnCounterTicket.
                e.Response = new MessageAuth1_0Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":ReturnCounterTicket Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Same pattern for a counter notification.
        /// </summary>
        private void OnEventNotifyCounter(object sender, MessageAuth1_0Library.DevExtNotifyCounterEventArgs e) {
            NotifyCounterEventArgs eventArgs = new NotifyCounterEventArgs();
            eventArgs.IPAddress = e.IPAddress;

            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try {

                MessageAuth.V1_0.Convert.EventNotifyCounterParameter convert = new Convert.EventNotifyCounterParameter();
                eventArgs.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventNotifyCounter(this, eventArgs);
                e.Response = convert.ToResMessage(eventArgs.Response);

            } catch (System.Exception ex) {

                e.Response = new MessageAuth1_0Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();
                e.Response.Result = GetNackResultByApplicationError("Internal exception." + "\\" + ":NotifyCounter Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            } finally {
                // Assigned last, after any NACK, so error replies also report the configured
                // version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Builds the error result for every handler's catch block. ResultInfo "2" and
        /// ErrorInfo.Code "1" are fixed, and only the text after [Detail] varies.
        /// </summary>
        protected MessageAuth1_0Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description) {
            MessageAuth1_0Library.IF.Common.ResultNS.Result result = new MessageAuth1_0Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageAuth1_0Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // Each "\\" literal is one backslash character, and two appear in a row at two places.
            // For "Internal exception.\:GetData Event" the text is: Application Error\\Please try
            // again later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:GetData Event.
            result.ErrorInfo.Description = "Application Error" + "\\" + "\\" + "Please try again later," + "\\" + "or contact a system administrator." + "\\" + "\\" + "[Detail]" + "\\" + description;
            return result;
        }

        /// <summary>
        /// Every get builds a new FunctionVersion from the four fields in the manager's settings,
        /// so changing the returned object leaves the settings unchanged. The handlers instead
        /// assign the settings' FunctionVersion to each reply.
        /// </summary>
        public override FunctionVersion FunctionVersion {
            get {
                FunctionVersion fv = new FunctionVersion();
                fv.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                fv.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                fv.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                fv.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return fv;
            }
        }
    }
}
