/*
 * Turns requests that arrive through a MainControlManager into the SDK's own event-argument types,
 * sends them to the DevReqManager base handlers, and converts the base's answers back into
 * protocol responses. StartReceiveEventControl starts the manager and then subscribes fifteen
 * handlers; StopReceiveEventControl stops it and removes the same fifteen. Every handler except
 * NotifyCloseScreen follows the same steps. It copies the caller's IP address and requested
 * function version, converts the request with the matching Parameter class, calls the base method,
 * and converts arg.Response back. Any exception becomes a Nack result, and the configured function
 * version is then stamped on the response. NotifyCloseScreen carries a report with no response, so
 * it only logs failures.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Convert;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_0.Receive
{
    using DRADEVIO.OpenAPISDK.MessageAuth2_0Library;
    /// <summary>
    /// Receiver Message Implements the processing of authentication received is different.
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Supplies the incoming message events, the start and stop calls, and the configured
        /// function version that is written onto every response and returned by the FunctionVersion
        /// property.
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth2_0Library.MainControlManager m_Main;

        /// <summary>
        /// To generate a Receive Message instance
        /// </summary>
        /// <param name="main">to use MessageAuth2_0Library to control the processing of</param>
        public Receive(DRADEVIO.OpenAPISDK.MessageAuth2_0Library.MainControlManager main)
        {
            // The manager is stored as given, and no events are subscribed here, so nothing
            // reaches this instance until StartReceiveEventControl runs.
            m_Main = main;
        }

        /// <summary>
        /// Start the receiver.
        /// </summary>
        /// <param name="isCreateCache">Cache Creation or not</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The manager is started before the handlers are attached. Any event it raises before
            // the subscriptions below are in place does not reach this instance.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each call to this method adds another set of subscriptions. Calling it twice without
            // a Stop in between makes every handler run twice for one message.
            m_Main.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect += new ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation += new GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket += new GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket += new ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter += new NotifyCounterEventHandler(OnEventNotifyCounter);
            m_Main.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication += new SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration += new GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo += new SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout += new NotifyLogoutEventHandler(OnEventNotifyLogout);
            m_Main.EventGetAccountMap += new GetAccountMapEventHandler(OnEventGetAccountMap);
        }

        /// <summary>
        /// Start the receiver.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Passes false, so this overload starts the receiver without creating the cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop the receiver.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // The manager is stopped first, and then the handlers are detached in the same order
            // they were attached.
            m_Main.StopReceiveEventControl();

            // Removal works with a new delegate instance because C# delegate equality compares the
            // target object and the method, not the instance. This removes the handler that was
            // added in StartReceiveEventControl.
            m_Main.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect -= new ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation -= new GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket -= new GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket -= new ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter -= new NotifyCounterEventHandler(OnEventNotifyCounter);
            m_Main.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication -= new SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration -= new GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo -= new SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout -= new NotifyLogoutEventHandler(OnEventNotifyLogout);
            m_Main.EventGetAccountMap -= new GetAccountMapEventHandler(OnEventGetAccountMap);
        }

        /// <summary>
        /// Executes the Authentication process.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">authenticate event object</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Builds a fresh SDK-side argument object for each message, so no state is shared
            // between calls.
            AuthenticateEventArgs arg = new AuthenticateEventArgs();
            arg.IPAddress = e.IPAddress;
            // The function version copy runs before the try block. An exception while reading
            // e.Request here is therefore not turned into a Nack response by the catch below.
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Converts the message-layer request into the SDK request type that the base
                // handler expects.
                arg.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                
                // The file stream is assigned directly from the message request after conversion.
                // It replaces whatever ToReqSdkIF put in that property, so the base handler sees
                // the stream object that came with the message.
                arg.Request.FileStream = e.Request.FileStream;

                // The base method receives the populated arg, and its outcome is read back only
                // through arg.Response.
                base.OnEventAuthenticate(this, arg);

                // If the base handler or this conversion throws, control goes to the catch, and
                // the device gets a Nack in place of a partial response.
                e.Response = EventAuthenticateParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                // A new empty response replaces whatever e.Response held, so only the Nack result
                // and, in the finally block, the function version are set on it.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is traced, with the base's log info. The stack trace
                // is not recorded here.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success path and the Nack path and overwrites any version
                // ToResMessage set. The response therefore carries the configured version, while
                // arg carried the version the request asked for.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ControlData Perform acquisition treatment.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">getControlData event object</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Follows the same steps as OnEventAuthenticate, except that no file stream is carried
            // across after conversion.
            GetControlDataEventArgs arg = new GetControlDataEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetControlData(this, arg);

                // The converted response is assigned only after the base handler returns normally.
                e.Response = EventGetControlDataParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                // The Nack detail text names this event, so a device-side error shows which
                // handler failed.
                e.Response = new DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version is always stamped last, even on the Nack path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Performs the acquisition processing of Data.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">GetData Event</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Uses the same copy, convert, call, and convert-back sequence, with GetData types at
            // each step.
            GetDataEventArgs arg = new GetDataEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, arg);

                // A null or unconvertible arg.Response throws inside the try and leads to the Nack
                // path below.
                e.Response = EventGetDataParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                // The Nack response carries the "GetData Event" detail that
                // GetNackResultByApplicationError appends to its fixed text.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Performs the acquisition processing of Screen.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">getScreen event object</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Uses the same sequence for screen requests. The request version is copied field by
            // field into a new FunctionVersion rather than shared.
            GetScreenEventArgs arg = new GetScreenEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, arg);

                // Turns the base handler's screen response back into the message-layer type.
                e.Response = EventGetScreenParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Confirmconnection Perform obtaining processing
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ConfirmConnect event object</param>
        private void OnEventConfirmConnect(object sender, DevExtConfirmConnectEventArgs e)
        {
            // Uses the same sequence for connection confirmation requests.
            ConfirmConnectEventArgs arg = new ConfirmConnectEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventConfirmConnectParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmConnect(this, arg);

                // The base handler's answer is converted only when no exception occurred before
                // this point.
                e.Response = EventConfirmConnectParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConfirmConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmConnect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Perform the authority acquisition processing.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">GetFunctionLimitation event object</param>
        private void OnEventGetFunctionLimitation(object sender, DevExtGetFunctionLimitationEventArgs e)
        {
            // Uses the same sequence for function limitation requests.
            GetFunctionLimitationEventArgs arg = new GetFunctionLimitationEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);

                base.OnEventGetFunctionLimitation(this, arg);

                // Converts the base handler's limitation response into the message-layer type.
                e.Response = EventGetFunctionLimitationParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetFunctionLimitation Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Perform acquisition processing coin.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">GetCounterTicket event object</param>
        private void OnEventGetCounterTicket(object sender, DevExtGetCounterTicketEventArgs e)
        {
            // Uses the same sequence for counter ticket acquisition requests.
            GetCounterTicketEventArgs arg = new GetCounterTicketEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventGetCounterTicketParameter.ToReqSdkIF(e.Request);

                base.OnEventGetCounterTicket(this, arg);

                // Converts the base handler's ticket response back for the device.
                e.Response = EventGetCounterTicketParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetCounterTicket Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ReturnCounterTicket Acquire processing
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">ReturnCounterTicket event object</param>
        private void OnEventReturnCounterTicket(object sender, DevExtReturnCounterTicketEventArgs e)
        {
            // Uses the same sequence for counter ticket return requests.
            ReturnCounterTicketEventArgs arg = new ReturnCounterTicketEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);

                base.OnEventReturnCounterTicket(this, arg);

                // Converts the base handler's return response into the message-layer type.
                e.Response = EventReturnCounterTicketParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtReturnCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ReturnCounterTicket Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// NotifyCounter(The Acquire process coin) event response processing
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">NotifyCounter event object</param>
        private void OnEventNotifyCounter(object sender, DevExtNotifyCounterEventArgs e)
        {
            // Uses the same sequence for counter notifications. Notifications still get a response
            // object here, unlike NotifyCloseScreen.
            NotifyCounterEventArgs arg = new NotifyCounterEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;


            try
            {
                arg.Request = EventNotifyCounterParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyCounter(this, arg);

                e.Response = EventNotifyCounterParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                // On failure the device receives a Nack whose detail names the NotifyCounter
                // event.
                e.Response = new DevResExtNotifyCounter();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCounter Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCloseScreen event response processing
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">Parameter of NotifyCloseScreen event</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // This event carries e.Report rather than e.Request, and it has no response. The
            // version is therefore read from the report, and nothing is stamped afterwards.
            NotifyCloseScreenEventArgs arg = new NotifyCloseScreenEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // The converted report goes into arg.Report; no Request or Response is involved
                // for this event.
                arg.Report = EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);

                // No response is converted afterwards, so the base handler's effect is limited to
                // whatever it does with the report.
                base.OnEventNotifyCloseScreen(this, arg);
            }
            catch (Exception ex)
            {
                // In the C# literal each "\\" is a single backslash, used here as the separator
                // between the fields of the traced text.
                string strWork = "Application exception occurred:" +
                    "\\Message: {0}" + "\\Source : {1}" + "\\Type   : {2}" + "\\Name   : {3}";
                // Fills the four placeholders with the exception message, its source, the full
                // name of the type declaring the throwing method, and that method's name. With no
                // response to set, tracing is the only failure handling here.
                SDKTrace.Fatal(string.Format(strWork, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Start event response processing of the Application item.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">setDefaultApplication event object</param>
        private void OnEventSetDefaultApplication(object sender, DevExtSetDefaultApplicationEventArgs e)
        {
            // Uses the same sequence for default application setting requests.
            SetDefaultApplicationEventArgs arg = new SetDefaultApplicationEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);

                base.OnEventSetDefaultApplication(this, arg);

                e.Response = EventSetDefaultApplicationParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                // The Nack response for this event names SetDefaultApplication in its detail text.
                e.Response = new DevResExtSetDefaultApplication();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetDefaultApplication Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetUserConfiguration Perform logon user configuration
        /// get the process of information
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">Parameter of GetUserConfiguration event</param>
        private void OnEventGetUserConfiguration(object sender, DevExtGetUserConfigurationEventArgs e)
        {
            // Uses the same sequence for user configuration requests.
            GetUserConfigurationEventArgs arg = new GetUserConfigurationEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);

                base.OnEventGetUserConfiguration(this, arg);

                e.Response = EventGetUserConfigurationParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                // On failure the device receives a Nack naming GetUserConfiguration in the detail.
                e.Response = new DevResExtGetUserConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetUserConfiguration Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// The process of obtaining a logon user My Panel Settings information.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">Parameter of SetMyPanelInfo event</param>
        private void OnEventSetMyPanelInfo(object sender, DevExtSetMyPanelInfoEventArgs e)
        {
            // Uses the same sequence for panel information requests.
            SetMyPanelInfoEventArgs arg = new SetMyPanelInfoEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);

                base.OnEventSetMyPanelInfo(this, arg);

                e.Response = EventSetMyPanelInfoParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                // On failure the device receives a Nack naming SetMyPanelInfo in the detail.
                e.Response = new DevResExtSetMyPanelInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetMyPanelInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Perform processing of the response processing of NotifyLogout event.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">Parameter of NotifyLogout event</param>
        private void OnEventNotifyLogout(object sender, DevExtNotifyLogoutEventArgs e)
        {
            // Uses the same sequence for logout notifications, which carry both a request and a
            // response.
            NotifyLogoutEventArgs arg = new NotifyLogoutEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventNotifyLogoutParameter.ToReqSdkIF(e.Request);

                base.OnEventNotifyLogout(this, arg);

                e.Response = EventNotifyLogoutParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                // On failure the device receives a Nack naming NotifyLogout in the detail.
                e.Response = new DevResExtNotifyLogout();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyLogout Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Perform GetAccountMap event response processing.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">Parameter of GetAccountMap event</param>
        private void OnEventGetAccountMap(object sender, DevExtGetAccountMapEventArgs e)
        {
            // Uses the same sequence for account map requests.
            GetAccountMapEventArgs arg = new GetAccountMapEventArgs();
            arg.IPAddress = e.IPAddress;
            arg.FunctionVersion = new FunctionVersion();
            arg.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            arg.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            arg.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            arg.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                arg.Request = EventGetAccountMapParameter.ToReqSdkIF(e.Request);

                base.OnEventGetAccountMap(this, arg);

                e.Response = EventGetAccountMapParameter.ToResMessage(arg.Response);
            }
            catch (Exception ex)
            {
                // On failure the device receives a Nack naming GetAccountMap in the detail.
                e.Response = new DevResExtGetAccountMap();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetAccountMap Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version is stamped on this final handler's response as in every
                // other handler that has one.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Error by creating a Nack We are returning the basic Nack.
        /// </summary>
        /// <param name="description">description of error</param>
        /// <returns>result frame of userauthentication(Nack)</returns>
        protected Result GetNackResultByApplicationError(string description)
        {
            // Builds a new Result on each call, so the Nack objects handed to different responses
            // never share state.
            Result result = new Result();
            // The same fixed result and error code strings are used for every handler's Nack. Only
            // the description differs between callers.
            result.ResultInfo = "2";

            // A fresh ErrorInfo is attached so that Code and Description can be set on it.
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";	//Application error
            // The caller's description is appended after the fixed text. For example, "Internal
            // exception.\\:GetData Event" yields a Description ending in "[Detail]\Internal
            // exception.\:GetData Event", with each doubled backslash in the source becoming one
            // backslash.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            // Each handler's catch block places this result on its newly created response.
            return result;
        }


        /// <summary>
        /// Function version of the content that you specified in the Schme.
        /// *If you have a scheme version of the DevEXT event notification, as it is a return value.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // Returns a new object on each read, so a caller that changes the returned version
                // does not alter the manager's setting.
                FunctionVersion funcVersion = new FunctionVersion();
                funcVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                funcVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                funcVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                funcVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                // Carries the four fields ApplicationType, Major, Minor, and Special from the
                // configured version, which is the same version the handlers stamp on their
                // responses.
                return funcVersion;
            }
        }
    }
}
