/*
 * Bridges device-side request events raised by a MainControlManager to the SDK-level event
 * handlers of the DevReqManager base class. StartReceiveEventControl starts the manager and
 * attaches one private handler per device event, and StopReceiveEventControl stops it and detaches
 * them. Each handler copies the caller IP and the request's function version into a new SDK args
 * object, converts the request, passes it to the base class, and converts args.Response back into
 * the device response. A failure in conversion or handling becomes a NACK from
 * GetNackResultByApplicationError. A finally block then stamps each response with the function
 * version from the manager's settings, except for the close-screen notice, which has no response.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_1.Receive
{
    using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library;
    /// <summary>
    /// Receive internal use class
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Member of variable
        /// </summary>
        private MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">MainControl</param>
        public Receive(MainControlManager main)
        {
            // The manager is both the event source used in Start/Stop and the holder of
            // DeviceCommunicationSetting, which every handler's finally block and the
            // FunctionVersion property read. A null value here makes the first of those calls
            // throw.
            m_Main = main;
        }

        /// <summary>
        /// Start receiving the event
        /// </summary>
        /// <param name="isCreateCache">If true , cache will be created; otherwise, cache will not be created.</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The manager is started before any handler is attached, so device events raised
            // before the += lines below run reach no handler here. isCreateCache is passed through
            // unchanged. Nothing guards against repeated calls: calling this twice without a stop
            // attaches each handler twice. Each device event would then be converted and
            // dispatched twice, with the later run's reply left in e.Response.
            m_Main.StartReceiveEventControl(isCreateCache);
            // Authenticate
            this.m_Main.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
            // GetControlData
            this.m_Main.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
            // GetData
            this.m_Main.EventGetData += new GetDataEventHandler(OnEventGetData);
            // GetScreen
            this.m_Main.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
            // Confirm Connect
            this.m_Main.EventConfirmConnect += new ConfirmConnectEventHandler(OnEventConfirmConnect);
            // Get Function Limitation
            this.m_Main.EventGetFunctionLimitation += new GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            // Get CounterTicket
            this.m_Main.EventGetCounterTicket += new GetCounterTicketEventHandler(OnEventGetCounterTicket);
            // Return CounterTicket
            this.m_Main.EventReturnCounterTicket += new ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            // Notify Counter
            this.m_Main.EventNotifyCounter += new NotifyCounterEventHandler(OnEventNotifyCounter);
            // Notify CloseScreen
            this.m_Main.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            // Set Default Application
            this.m_Main.EventSetDefaultApplication += new SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            // Get User Configuration
            this.m_Main.EventGetUserConfiguration += new GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            // Set MyPanelInfo
            this.m_Main.EventSetMyPanelInfo += new SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            // Notify Logout
            this.m_Main.EventNotifyLogout += new NotifyLogoutEventHandler(OnEventNotifyLogout);
            // Get AccountMap
            this.m_Main.EventGetAccountMap += new GetAccountMapEventHandler(OnEventGetAccountMap);
        }

        /// <summary>
        /// Start receiving the event
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Parameterless form, identical to StartReceiveEventControl(false), so no cache is
            // created.
            this.StartReceiveEventControl(false);
        }
        /// <summary>
        /// Stop receiving the event
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // The manager is stopped first, then the handlers are detached in the same order they
            // were attached. Each -= builds a fresh delegate, yet it still removes the one added
            // in Start, because C# delegate equality compares target and method rather than the
            // delegate instance.
            m_Main.StopReceiveEventControl();
            // Authenticate
            this.m_Main.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
            // GetControlData
            this.m_Main.EventGetControlData -= new GetControlDataEventHandler(OnEventGetControlData);
            // GetData
            this.m_Main.EventGetData -= new GetDataEventHandler(OnEventGetData);
            // GetScreen
            this.m_Main.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
            // Confirm Connect
            this.m_Main.EventConfirmConnect -= new ConfirmConnectEventHandler(OnEventConfirmConnect);
            // Get Function Limitation
            this.m_Main.EventGetFunctionLimitation -= new GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            // Get CounterTicket
            this.m_Main.EventGetCounterTicket -= new GetCounterTicketEventHandler(OnEventGetCounterTicket);
            // Return CounterTicket
            this.m_Main.EventReturnCounterTicket -= new ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            // Notify Counter
            this.m_Main.EventNotifyCounter -= new NotifyCounterEventHandler(OnEventNotifyCounter);
            // Notify CloseScreen
            this.m_Main.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            // Set Default Application
            this.m_Main.EventSetDefaultApplication -= new SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            // Get User Configuration
            this.m_Main.EventGetUserConfiguration -= new GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            // Set MyPanelInfo
            this.m_Main.EventSetMyPanelInfo -= new SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            // Notify Logout
            this.m_Main.EventNotifyLogout -= new NotifyLogoutEventHandler(OnEventNotifyLogout);
            // Get AccountMap
            this.m_Main.EventGetAccountMap -= new GetAccountMapEventHandler(OnEventGetAccountMap);
        }
        /// <summary>
        /// Event handler for EventAuthenticate
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // The SDK args get the caller IP plus a field-by-field copy of the request's
            // FunctionVersion into a new SDK FunctionVersion object. These copies run before the
            // try, so an exception here, such as from a null e.Request or a null FunctionVersion,
            // escapes the handler. In that case no NACK is built and the finally block does not
            // run.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Convert resolves to this library's message parameter converters, not
                // System.Convert, since System.Convert has no such members. ToReqSdkIF maps the
                // device request type onto the SDK request type.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Authenticate is the only handler that sets FileStream on the converted request.
                // Because the assignment comes after the conversion, it replaces whatever the
                // converter left in that property.
                args.Request.FileStream = e.Request.FileStream;
                // The base handler receives this Receive instance as sender, not the device-side
                // sender. The reply is taken from args.Response after the call returns, so
                // whatever the base handler's subscribers leave there becomes the device response.
                base.OnEventAuthenticate(this, args);
                // The conversion back to the device message is inside the try, so a throw from
                // ToResMessage also ends in the NACK response rather than escaping.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // A new response replaces any earlier value of e.Response. Only Result is filled
                // here; FunctionVersion comes from the finally block.
                e.Response = new DevResExtAuthenticate();
                // The detail names the event, and GetNackResultByApplicationError appends it after
                // its fixed error text. Example: the device sees the generic Application Error
                // text followed by Internal exception. and Authenticate Event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged, not the stack trace or inner exceptions,
                // passed together with the base class's m_MFPLogInfo.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both the success and the NACK paths and overwrites any version the
                // converter set. Example: a request stamped with one Major/Minor while the
                // settings hold another produces a response carrying the settings' Major/Minor.
                // args.FunctionVersion had still shown the request's own values to the base
                // handler.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventGetControlData
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Same sequence as OnEventAuthenticate but without the FileStream step. The base
            // handler sees the ApplicationType, Major, Minor and Special the device sent.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                // The SDK reply is read from args.Response once this returns, and a throw from the
                // conversion on the next line also becomes a NACK.
                base.OnEventGetControlData(this, args);
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetControlData();
                // The detail ends in GetControlData Event, which is what separates a NACK from
                // this path from those of the other handlers.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Replaces the version ToResMessage produced, on both paths, with the value from
                // the manager's settings.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventGetData
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // The version copy happens outside the try below, so only failures from conversion
            // onward are turned into a NACK.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                // The base class's GetData handler must fill args.Response; the next line converts
                // whatever it holds into the device reply.
                base.OnEventGetData(this, args);
                e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // This fresh GetData response drops anything assigned to e.Response earlier in the
                // try and carries only the NACK Result.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamped last so that the NACK response, which the catch builds without a
                // version, still carries one.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventGetScreen
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // The GetScreen args follow the shared pattern: caller IP and the request's four
            // version fields first, then conversion inside the try.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                // Exceptions from the base handler or its subscribers are caught below and
                // reported to the device as a NACK instead of propagating.
                base.OnEventGetScreen(this, args);
                e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetScreen();
                // The detail names GetScreen, so this NACK text differs from the others only after
                // the [Detail] marker.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // As in every handler, the reply version comes from DeviceCommunicationSetting,
                // not from the incoming request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventConfirmConnect
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventConfirmConnect(object sender, DevExtConfirmConnectEventArgs e)
        {
            // The ConfirmConnect request goes through the same steps; the caller's IP is passed
            // unchanged to the SDK args.
            ConfirmConnectEventArgs args = new ConfirmConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventConfirmConnectParameter.ToReqSdkIF(e.Request);
                // The base handler sees the request's version in args.FunctionVersion but cannot
                // choose the reply version, because the finally block overwrites it.
                base.OnEventConfirmConnect(this, args);
                e.Response = Convert.EventConfirmConnectParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConfirmConnect();
                // The NACK reply for a failed ConfirmConnect uses the shared error Result with a
                // ConfirmConnect detail.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmConnect Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventGetFunctionLimitation
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventGetFunctionLimitation(object sender, DevExtGetFunctionLimitationEventArgs e)
        {
            // The GetFunctionLimitation request is converted and dispatched like the others; its
            // version fields are read before the try.
            GetFunctionLimitationEventArgs args = new GetFunctionLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);
                // The SDK reply in args.Response is converted on the next line, still inside the
                // try.
                base.OnEventGetFunctionLimitation(this, args);
                e.Response = Convert.EventGetFunctionLimitationParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetFunctionLimitation Event");
                // The exception message goes to the trace, while the device receives only the
                // fixed NACK text, not the message.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventGetCounterTicket
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventGetCounterTicket(object sender, DevExtGetCounterTicketEventArgs e)
        {
            // GetCounterTicket follows the shared sequence; its request and response are converted
            // by the GetCounterTicket converters only.
            GetCounterTicketEventArgs args = new GetCounterTicketEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetCounterTicketParameter.ToReqSdkIF(e.Request);
                base.OnEventGetCounterTicket(this, args);
                // A throw from this conversion also lands in the catch and yields a NACK instead
                // of a partial reply.
                e.Response = Convert.EventGetCounterTicketParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetCounterTicket();
                // The detail names GetCounterTicket, which keeps it apart from the
                // ReturnCounterTicket NACK below.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetCounterTicket Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventReturnCounterTicket
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventReturnCounterTicket(object sender, DevExtReturnCounterTicketEventArgs e)
        {
            // ReturnCounterTicket is handled in the same way as GetCounterTicket but with its own
            // args, converters and base handler.
            ReturnCounterTicketEventArgs args = new ReturnCounterTicketEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);
                base.OnEventReturnCounterTicket(this, args);
                // Whatever the base handler placed in args.Response becomes the
                // ReturnCounterTicket reply after conversion.
                e.Response = Convert.EventReturnCounterTicketParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtReturnCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ReturnCounterTicket Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The version from the settings is applied after either the converted reply or the
                // NACK.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventNotifyCounter
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventNotifyCounter(object sender, DevExtNotifyCounterEventArgs e)
        {
            // NotifyCounter still has a Request and a Response, so it follows the full
            // request/response pattern and does not use the report form of the close-screen
            // notice.
            NotifyCounterEventArgs args = new NotifyCounterEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventNotifyCounterParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyCounter(this, args);
                // The reply is built from args.Response even though this is a notification, so the
                // base handler's result reaches the device.
                e.Response = Convert.EventNotifyCounterParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtNotifyCounter();
                // A failed NotifyCounter is answered with the shared NACK Result and a
                // NotifyCounter detail.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCounter Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventNotifyCloseScreen
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // Close-screen is a one-way notice: the device args carry a Report instead of a
            // Request, and the version fields are copied from that Report.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            // Any exception from the conversion or the base handler is caught and discarded.
            // Nothing is logged, no NACK is built, and no version is stamped, since this message
            // has no response to fill.
            try
            {
                // The converted report goes into args.Report. The converter's method keeps the
                // ToReqSdkIF name used by the request converters.
                args.Report = Convert.EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);
                // Nothing is read back after this call, so anything the base handler sets on args
                // goes nowhere.
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Event handler for EventSetDefaultApplication
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventSetDefaultApplication(object sender, DevExtSetDefaultApplicationEventArgs e)
        {
            // SetDefaultApplication uses the shared pattern, with the request's four version
            // fields copied before the try.
            SetDefaultApplicationEventArgs args = new SetDefaultApplicationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);
                base.OnEventSetDefaultApplication(this, args);
                // The base handler's reply is converted back inside the try, so a conversion
                // failure also becomes a NACK.
                e.Response = Convert.EventSetDefaultApplicationParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtSetDefaultApplication();
                // The detail names SetDefaultApplication to mark which event produced the NACK.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetDefaultApplication Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventGetUserConfiguration
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventGetUserConfiguration(object sender, DevExtGetUserConfigurationEventArgs e)
        {
            // GetUserConfiguration follows the same steps, with the caller IP passed through so
            // the base handler can tell which device asked.
            GetUserConfigurationEventArgs args = new GetUserConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);
                // Dispatch and reply conversion happen inside the try, so any failure in either
                // becomes a NACK.
                base.OnEventGetUserConfiguration(this, args);
                e.Response = Convert.EventGetUserConfigurationParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetUserConfiguration();
                // The fallback reply for GetUserConfiguration holds only the NACK Result until the
                // finally block adds the version.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetUserConfiguration Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventSetMyPanelInfo
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventSetMyPanelInfo(object sender, DevExtSetMyPanelInfoEventArgs e)
        {
            // SetMyPanelInfo uses the shared pattern: the version is copied from the request, then
            // the request is converted and dispatched.
            SetMyPanelInfoEventArgs args = new SetMyPanelInfoEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);
                // The base handler's reply in args.Response is converted on the next line into the
                // device message.
                base.OnEventSetMyPanelInfo(this, args);
                e.Response = Convert.EventSetMyPanelInfoParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtSetMyPanelInfo();
                // The detail names SetMyPanelInfo; the rest of the NACK text is the same for every
                // handler.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetMyPanelInfo Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventNotifyLogout
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventNotifyLogout(object sender, DevExtNotifyLogoutEventArgs e)
        {
            // The logout notice is handled as a full request/response exchange, unlike
            // close-screen, so the device gets a reply or a NACK.
            NotifyLogoutEventArgs args = new NotifyLogoutEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventNotifyLogoutParameter.ToReqSdkIF(e.Request);
                // The reply to the logout notice is whatever the base handler leaves in
                // args.Response.
                base.OnEventNotifyLogout(this, args);
                e.Response = Convert.EventNotifyLogoutParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtNotifyLogout();
                // A failure while handling the logout is reported to the device as a NACK, not
                // dropped silently.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyLogout Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Event handler for EventGetAccountMap
        /// </summary>
        /// <param name="sender">Event caller information</param>
        /// <param name="e">Message information</param>
        private void OnEventGetAccountMap(object sender, DevExtGetAccountMapEventArgs e)
        {
            // GetAccountMap uses the same pattern; its request and reply are mapped by the
            // GetAccountMap converters.
            GetAccountMapEventArgs args = new GetAccountMapEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetAccountMapParameter.ToReqSdkIF(e.Request);
                // The SDK reply comes back in args.Response and is converted on the next line.
                base.OnEventGetAccountMap(this, args);
                e.Response = Convert.EventGetAccountMapParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetAccountMap();
                // The detail names GetAccountMap, the last of the handlers attached in
                // StartReceiveEventControl.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetAccountMap Event");
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Every response path in this handler ends with the settings' version, matching
                // what the FunctionVersion property reports.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        /// <summary>
        /// Getting the NACK Result
        /// </summary>
        /// <param name="description">Detail of the error</param>
        /// <returns>NACK result</returns>
        protected Result GetNackResultByApplicationError(string description)
        {
            // Builds the error Result used by every handler's catch path. ResultInfo and
            // ErrorInfo.Code are fixed strings shared by all callers, and only the appended detail
            // varies. A new Result is built on each call, so callers never share one instance.
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The literal uses regular-string escapes, so each doubled backslash in the source is
            // one backslash character in the text. Example: with the GetData detail, the text ends
            // with [Detail], one backslash, Internal exception., one backslash, then :GetData
            // Event.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Function version
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get 
            {
                // A new FunctionVersion is built on every get, so changing fields on the returned
                // object does not touch the settings object. The four fields come from the same
                // settings that the handlers' finally blocks stamp onto responses, so this
                // property and the response version agree.
                DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                functionVersion.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return functionVersion;
            }
        }
    }
}
