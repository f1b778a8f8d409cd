/*
 * Connects device-side requests raised by a MessageAuth2_5Library MainControlManager to the
 * SDK-side request handling inherited from DevReqManager. StartReceiveEventControl starts the
 * manager and attaches one private handler per device event. StopReceiveEventControl stops the
 * manager and detaches the same handlers. Each handler copies the caller's IP address and function
 * version into a fresh SDK event-args object, converts the device request with the matching
 * Convert class, and passes it to the base class handler; where there is a reply, it converts
 * args.Response back onto the device event's Response. When conversion or base handling throws,
 * the reply becomes an application-error result from GetNackResultByApplicationError, and every
 * reply is then stamped with the function version from the manager's device communication setting.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ResultNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_5.Receive
{
    using DRADEVIO.OpenAPISDK.MessageAuth2_5Library;
    ///////////////////////////////////////////////////////////////////////////
    /// <summary>
    /// Receives device requests and forwards them to the request manager.
    /// </summary>
    ///////////////////////////////////////////////////////////////////////////
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// The device-side manager passed to the constructor. It raises every subscribed event,
        /// receives the start and stop calls, and supplies the function version written into
        /// responses and returned by FunctionVersion. It is dereferenced without a null check, so
        /// it must be non-null before any other member is used.
        /// </summary>
        MessageAuth2_5Library.MainControlManager m_Main;

        /////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Constructor
        /// </summary>
        /////////////////////////////////////////////////////////////////////
        public Receive(MessageAuth2_5Library.MainControlManager main)
        {
            // Only stores the manager; no handlers are attached until StartReceiveEventControl
            // runs.
            m_Main = main;
        }

        /// <summary>
        /// Starts the manager with the given cache flag and then attaches the sixteen handlers.
        /// Each call adds another subscription, so calling it twice without StopReceiveEventControl
        /// in between makes every handler run twice for one device event. In that case each run
        /// converts the request again and overwrites e.Response.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The manager is started before the handlers are attached, so an event it raises
            // before the following lines run is not seen by these handlers.
            m_Main.StartReceiveEventControl(isCreateCache);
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
            m_Main.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// Parameterless overload: starts the manager with the cache flag set to false and attaches
        /// the same handlers.
        /// </summary>
        public override void StartReceiveEventControl() { this.StartReceiveEventControl(false); }

        /// <summary>
        /// Mirrors StartReceiveEventControl. It stops the manager first and then detaches the same
        /// sixteen handlers, so an event raised between these steps can still reach a handler.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            m_Main.StopReceiveEventControl();
            // A new delegate instance is used for removal. This works because C# delegate equality
            // compares the target object and the method, so it matches the delegate attached in
            // StartReceiveEventControl.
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
            m_Main.EventNotifyScreenData -= new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// Handles the device's authentication request, and the handlers below follow the same
        /// pattern, so the notes here apply to them too. The device args e carry both the incoming
        /// Request and the outgoing Response, and the handler's only output is what it leaves in
        /// e.Response.
        /// </summary>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // A fresh SDK-side args object is built for each request, so no data carries over
            // between calls.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // The caller's function version is copied field by field into a new object owned by
            // args. These copies sit before the try, so if e.Request or its FunctionVersion is
            // null, the exception leaves this handler without e.Response being set or stamped.
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Converts the device request into the SDK request shape. If the converter throws,
                // the catch below turns that into an application-error response.
                args.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Assigned after conversion, so the SDK request refers to the same stream object
                // as the device request and replaces anything the converter put in FileStream.
                // This step exists only in the authentication handler.
                args.Request.FileStream = e.Request.FileStream;
                // Passes this instance as sender rather than the device-side sender. args.Response
                // is read as soon as this call returns, so whatever the base handling leaves there
                // becomes the reply.
                base.OnEventAuthenticate(this, args);
                // Converts the SDK response back into the device response type. This is reached
                // only when both conversion and base handling completed without throwing.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // On any exception, a new empty device response replaces whatever e.Response held,
                // so a half-built converted response is not returned.
                e.Response = new MessageAuth2_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // Example: the detail text here is Internal exception.\:Authenticate Event,
                // because each "\\" literal is one backslash character. It is appended after the
                // fixed text that GetNackResultByApplicationError builds.
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":Authenticate Event");
                // Only ex.Message is logged, at fatal level with m_MFPLogInfo. The device receives
                // the generic detail text, not the exception message.
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after both the success path and the catch path. The reply's FunctionVersion
                // therefore always comes from the manager's device communication setting and
                // overrides any value the converter or base handling set.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for a control-data request, without the file stream
        /// step. On failure the detail text ends with :GetControlData Event, and the reply is still
        /// stamped with the configured function version.
        /// </summary>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, args);
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":GetControlData Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for a data request. On failure, a new DevResExtGetData
        /// carries the application-error result, whose detail ends with :GetData Event.
        /// </summary>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, args);
                e.Response = Convert.EventGetDataParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":GetData Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for a screen request. The converted SDK response, or an
        /// error result on failure, becomes e.Response before the function version is stamped.
        /// </summary>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, args);
                e.Response = Convert.EventGetScreenParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":GetScreen Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for a connection-confirmation request. An exception
        /// anywhere in the try still yields a reply, because the catch creates a new
        /// DevResExtConfirmConnect.
        /// </summary>
        private void OnEventConfirmConnect(object sender, DevExtConfirmConnectEventArgs e)
        {
            ConfirmConnectEventArgs args = new ConfirmConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventConfirmConnectParameter.ToReqSdkIF(e.Request);
                base.OnEventConfirmConnect(this, args);
                e.Response = Convert.EventConfirmConnectParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":ConfirmConnect Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for a function-limitation request. The detail text on
        /// failure ends with :GetFunctionLimitation Event.
        /// </summary>
        private void OnEventGetFunctionLimitation(object sender, DevExtGetFunctionLimitationEventArgs e)
        {
            GetFunctionLimitationEventArgs args = new GetFunctionLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetFunctionLimitation(this, args);
                e.Response = Convert.EventGetFunctionLimitationParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":GetFunctionLimitation Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for a counter-ticket request. The reply's
        /// FunctionVersion comes from the device communication setting, not from the version the
        /// caller sent.
        /// </summary>
        private void OnEventGetCounterTicket(object sender, DevExtGetCounterTicketEventArgs e)
        {
            GetCounterTicketEventArgs args = new GetCounterTicketEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetCounterTicketParameter.ToReqSdkIF(e.Request);
                base.OnEventGetCounterTicket(this, args);
                e.Response = Convert.EventGetCounterTicketParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":GetCounterTicket Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for returning a counter ticket. The error detail ends
        /// with :ReturnCounterTicket Event.
        /// </summary>
        private void OnEventReturnCounterTicket(object sender, DevExtReturnCounterTicketEventArgs e)
        {
            ReturnCounterTicketEventArgs args = new ReturnCounterTicketEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);
                base.OnEventReturnCounterTicket(this, args);
                e.Response = Convert.EventReturnCounterTicketParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":ReturnCounterTicket Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Although this event is a notification, it follows the request pattern: it returns a
        /// converted response, or an error result, and the configured function version is stamped
        /// on it.
        /// </summary>
        private void OnEventNotifyCounter(object sender, DevExtNotifyCounterEventArgs e)
        {
            NotifyCounterEventArgs args = new NotifyCounterEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventNotifyCounterParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyCounter(this, args);
                e.Response = Convert.EventNotifyCounterParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":NotifyCounter Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Unlike the other handlers, this one reads e.Report instead of e.Request and writes no
        /// response. There is no ToResMessage call, no error result and no finally block, so e is
        /// left without a reply. The function version is still copied from e.Report before the try.
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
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
                // The report goes through ToReqSdkIF like a request, and the result is stored in
                // args.Report rather than args.Request.
                args.Report = Convert.EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception ex)
            {
                // Exceptions are only logged, and nothing is reported back to the device. The
                // message holds the exception message, its source, and the declaring type's full
                // name and method name taken from ex.TargetSite. Each label starts a segment after
                // a single backslash character.
                CommonLibrary.Logging.SDKTrace.Fatal(
                    String.Format("Application exception occurred:\\" +
                    "Message: {0}\\" +
                    "Source : {1}\\" +
                    "Type   : {2}\\" +
                    "Name   : {3}",
                        ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for setting the default application. On failure the
        /// reply carries an application-error result whose detail ends with :SetDefaultApplication
        /// Event.
        /// </summary>
        private void OnEventSetDefaultApplication(object sender, DevExtSetDefaultApplicationEventArgs e)
        {
            SetDefaultApplicationEventArgs args = new SetDefaultApplicationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);
                base.OnEventSetDefaultApplication(this, args);
                e.Response = Convert.EventSetDefaultApplicationParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":SetDefaultApplication Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for a user-configuration request. The converted SDK
        /// response, or the error result, is stamped with the configured function version.
        /// </summary>
        private void OnEventGetUserConfiguration(object sender, DevExtGetUserConfigurationEventArgs e)
        {
            GetUserConfigurationEventArgs args = new GetUserConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetUserConfiguration(this, args);
                e.Response = Convert.EventGetUserConfigurationParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":GetUserConfiguration Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for setting panel information. The error detail ends
        /// with :SetMyPanelInfo Event.
        /// </summary>
        private void OnEventSetMyPanelInfo(object sender, DevExtSetMyPanelInfoEventArgs e)
        {
            SetMyPanelInfoEventArgs args = new SetMyPanelInfoEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);
                base.OnEventSetMyPanelInfo(this, args);
                e.Response = Convert.EventSetMyPanelInfoParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":SetMyPanelInfo Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for a logout notification. Unlike NotifyCloseScreen, it
        /// returns a response and handles errors through the catch and finally blocks.
        /// </summary>
        private void OnEventNotifyLogout(object sender, DevExtNotifyLogoutEventArgs e)
        {
            NotifyLogoutEventArgs args = new NotifyLogoutEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventNotifyLogoutParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyLogout(this, args);
                e.Response = Convert.EventNotifyLogoutParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtNotifyLogoutNS.DevResExtNotifyLogout();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":NotifyLogout Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for an account-map request. On failure a new
        /// DevResExtGetAccountMap carries the error result.
        /// </summary>
        private void OnEventGetAccountMap(object sender, DevExtGetAccountMapEventArgs e)
        {
            GetAccountMapEventArgs args = new GetAccountMapEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventGetAccountMapParameter.ToReqSdkIF(e.Request);
                base.OnEventGetAccountMap(this, args);
                e.Response = Convert.EventGetAccountMapParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":GetAccountMap Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Same flow as OnEventAuthenticate for screen-data notifications. It returns a converted
        /// response, or an error result, stamped with the configured function version.
        /// </summary>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyScreenData(this, args);
                e.Response = Convert.EventNotifyScreenDataParameter.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth2_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError(
                    "Internal exception." + "\\" + ":NotifyScreenData Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /////////////////////////////////////////////////////////////////////
        /// <summary>
        /// Create Application Error Result.
        /// </summary>
        /// <returns>
        /// A Result Object that stores result to respond.
        /// It includes details error information.
        /// 
        /// Error Code : APP_ERR(00000001H)
        /// 
        /// Details is specified by the parameter "description".
        /// </returns>
        /// <param name="description">
        /// Error information added to the details for error description.
        /// </param>
        /////////////////////////////////////////////////////////////////////
        protected MessageAuth2_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Builds a new Result on each call, so every failed reply gets its own object and no
            // ErrorInfo is shared between responses.
            MessageAuth2_5Library.IF.Common.ResultNS.Result applicationError = new MessageAuth2_5Library.IF.Common.ResultNS.Result();
            // ResultInfo and ErrorInfo.Code are fixed strings, and only Description depends on the
            // caller's text.
            applicationError.ResultInfo = "2";
            applicationError.ErrorInfo = new MessageAuth2_5Library.IF.Common.ResultNS.ErrorInfo();
            applicationError.ErrorInfo.Code = "1";
            // Worked example for the GetData handler: the description comes out as Application
            // Error\\Please try again later,\or contact a system administrator.\\[Detail]\Internal
            // exception.\:GetData Event. Each "\\" in the source is one backslash character and
            // each "\\\\" is two.
            applicationError.ErrorInfo.Description =
                "Application Error\\\\" +
                "Please try again later,\\" +
                "or contact a system administrator.\\\\" +
                "[Detail]\\" +
                description;
            // The caller assigns this to e.Response.Result. The finally block in the calling
            // handler then adds the function version.
            return applicationError;
        }

        /// <summary>
        /// Overrides the base FunctionVersion with the version held in the manager's device
        /// communication setting, the same source the handlers stamp onto their replies.
        /// </summary>
        public override IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on each read and the four fields are copied into it. A
                // caller that changes the returned object therefore does not change the setting,
                // and later changes to the setting appear on the next read.
                IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return functionVersion;
            }
        }
    }
}
