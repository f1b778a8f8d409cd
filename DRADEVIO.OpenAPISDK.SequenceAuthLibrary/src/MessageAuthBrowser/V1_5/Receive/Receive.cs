/*
 * Bridges the version 1.5 message layer, reached through a MainControlManager, to the SDK's own
 * event arguments. StartReceiveEventControl starts the manager and then attaches one private
 * handler to each of its fifteen events; StopReceiveEventControl stops it and detaches the same
 * fifteen. Each handler copies the IP address and the sender's function version into a fresh SDK
 * args object, converts the message request or report with the matching Convert class, and raises
 * the same-named method that takes the SDK args. For all events except NotifyCloseScreen, the
 * handler then converts the SDK response back into e.Response. Any exception becomes a NACK built
 * by GetNackResultByApplicationError, and each replying handler overwrites the response's function
 * version with the one configured in m_Main.DeviceCommunicationSetting.
 */
using System;
using System.IO;


using MessageAuthBrowser1_5 = DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_5.Receive
{
    /// <summary>
    /// It is an Receive class of a message function version 1.5.
    /// </summary>
    internal class Receive : SequenceAuthLibrary.DevReqManager
    {
        /// <summary>
        /// MainControlManager generation
        /// </summary>
        private MessageAuthBrowser1_5.MainControlManager m_Main;

        /// <summary>
        /// It is a Receive constructor.
        /// </summary>
        /// <param name="main">MainControlManger generation</param>
        public Receive(MessageAuthBrowser1_5.MainControlManager main)
        {
            // The manager is stored as given, with no null check. Every other member reads m_Main,
            // so a null here fails later at the first start, stop, handler or FunctionVersion read
            // instead of failing here.
            m_Main = main;
        }



        /// <summary>
        /// Reception initiation.
        /// </summary>
        /// <param name="isCreateCache">boolean value whether it generates cash</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            //MainControlManager start.
            //例外　スローなし
            m_Main.StartReceiveEventControl(isCreateCache);

            //Authenticate event handler
            m_Main.EventAuthenticate += new MessageAuthBrowser1_5.AuthenticateEventHandler(OnEventAuthenticate);

            //GetControlData event handler
            m_Main.EventGetControlData += new MessageAuthBrowser1_5.GetControlDataEventHandler(OnEventGetControlData);

            //GetData event handler
            m_Main.EventGetData += new MessageAuthBrowser1_5.GetDataEventHandler(OnEventGetData);

            //GetScreen event handler
            m_Main.EventGetScreen += new MessageAuthBrowser1_5.GetScreenEventHandler(OnEventGetScreen);

            //ConfirmConnect event handler
            m_Main.EventConfirmConnect += new MessageAuthBrowser1_5.ConfirmConnectEventHandler(OnEventConfirmConnect);

            //GetFunctionLimitation event handler
            m_Main.EventGetFunctionLimitation += new MessageAuthBrowser1_5.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);

            //GetCounterTicket event handler
            m_Main.EventGetCounterTicket += new MessageAuthBrowser1_5.GetCounterTicketEventHandler(OnEventGetCounterTicket);

            //ReturnCounterTicket event handler
            m_Main.EventReturnCounterTicket += new MessageAuthBrowser1_5.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);

            //NotifyCounter event handler
            m_Main.EventNotifyCounter += new MessageAuthBrowser1_5.NotifyCounterEventHandler(OnEventNotifyCounter);

            //NotifyCloseScreen event handler
            m_Main.EventNotifyCloseScreen += new MessageAuthBrowser1_5.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

            //SetDefaultApplication event handler
            m_Main.EventSetDefaultApplication += new MessageAuthBrowser1_5.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);

            //GetUserConfiguration event handler
            m_Main.EventGetUserConfiguration += new MessageAuthBrowser1_5.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);

            //SetMyPanelInfo event handler
            m_Main.EventSetMyPanelInfo += new MessageAuthBrowser1_5.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);

            //NotifyLogout event handler
            m_Main.EventNotifyLogout += new MessageAuthBrowser1_5.NotifyLogoutEventHandler(OnEventNotifyLogout);

            //GetAccountMap event handler
            m_Main.EventGetAccountMap += new MessageAuthBrowser1_5.GetAccountMapEventHandler(OnEventGetAccountMap);

        }


        /// <summary>
        /// Reception initiation.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless start passes false for isCreateCache, so it behaves the same as
            // StartReceiveEventControl(false). Like that call, it subscribes the handlers again
            // each time it runs.
            StartReceiveEventControl(false);
        }



        /// <summary>
        /// Reception discontinuation
        /// </summary>
        public override void StopReceiveEventControl()
        {
            //MainControlManager discontinuation
            m_Main.StopReceiveEventControl();

            //Authenticate event handler
            m_Main.EventAuthenticate -= new MessageAuthBrowser1_5.AuthenticateEventHandler(OnEventAuthenticate);

            //GetControlData event handler
            m_Main.EventGetControlData -= new MessageAuthBrowser1_5.GetControlDataEventHandler(OnEventGetControlData);

            //GetData event handler
            m_Main.EventGetData -= new MessageAuthBrowser1_5.GetDataEventHandler(OnEventGetData);

            //GetScreen event handler
            m_Main.EventGetScreen -= new MessageAuthBrowser1_5.GetScreenEventHandler(OnEventGetScreen);

            //ConfirmConnect event handler
            m_Main.EventConfirmConnect -= new MessageAuthBrowser1_5.ConfirmConnectEventHandler(OnEventConfirmConnect);

            //GetFunctionLimitation event handler
            m_Main.EventGetFunctionLimitation -= new MessageAuthBrowser1_5.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);

            //GetCounterTicket event handler
            m_Main.EventGetCounterTicket -= new MessageAuthBrowser1_5.GetCounterTicketEventHandler(OnEventGetCounterTicket);

            //ReturnCounterTicket event handler
            m_Main.EventReturnCounterTicket -= new MessageAuthBrowser1_5.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);

            //NotifyCounter event handler
            m_Main.EventNotifyCounter -= new MessageAuthBrowser1_5.NotifyCounterEventHandler(OnEventNotifyCounter);

            //NotifyCloseScreen event handler
            m_Main.EventNotifyCloseScreen -= new MessageAuthBrowser1_5.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

            //SetDefaultApplication event handler
            m_Main.EventSetDefaultApplication -= new MessageAuthBrowser1_5.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);

            //GetUserConfiguration event handler
            m_Main.EventGetUserConfiguration -= new MessageAuthBrowser1_5.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);

            //SetMyPanelInfo event handler
            m_Main.EventSetMyPanelInfo -= new MessageAuthBrowser1_5.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);

            //NotifyLogout event handler
            m_Main.EventNotifyLogout -= new MessageAuthBrowser1_5.NotifyLogoutEventHandler(OnEventNotifyLogout);

            //GetAccountMap event handler
            m_Main.EventGetAccountMap -= new MessageAuthBrowser1_5.GetAccountMapEventHandler(OnEventGetAccountMap);
        }



        /// <summary>
        /// Reception method
        /// </summary>
        /// <param name="e">ExtAuthenticateEventArgs</param>
        private void OnEventAuthenticate(object sender, MessageAuthBrowser1_5.DevExtAuthenticateEventArgs e)
        {
            // The SDK args are filled before the try block. Any exception here, such as a null
            // e.Request or e.Request.FunctionVersion, is therefore not turned into a NACK; it
            // leaves e.Response unset and propagates to whatever raised the event.
            AuthenticateEventArgs a = new AuthenticateEventArgs();
            // The IP address is passed through unchanged, so the application sees which device
            // sent this authentication request.
            a.IPAddress = e.IPAddress;
            // A new SDK-side FunctionVersion is created and filled field by field from the
            // request. The application therefore sees the version the sender declared, not the
            // device setting that the finally block later writes into the response.
            a.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // ApplicationType, Major, Minor and Special are the four fields copied here. The same
            // four fields appear in every handler and in the FunctionVersion property at the end
            // of the class.
            a.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            a.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            a.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            a.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The try covers the request conversion, the application call and the response
            // conversion. A throw from any one of them, including from the application's own
            // handler, skips straight to the NACK path.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                a.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                #region FileCreate
                // FileStream is assigned after ToReqSdkIF returns, so it replaces whatever the
                // converter set and hands the application the request's own stream by reference.
                // Authenticate is the only handler in this class that does this.
                a.Request.FileStream = e.Request.FileStream;
                #endregion
                //-----------------------
                // Do OnEventAuthenticate
                //-----------------------
                OnEventAuthenticate(this, a);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(a.Response);
            }
            catch (Exception exception)
            {
                // A new, empty response object is built because the exception may have happened
                // before e.Response was ever assigned. The finally block and the device both need
                // a non-null response carrying a Result.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text names the event. For example, the description becomes the fixed
                // application-error text followed by "Internal exception.\\:Authenticate Event"
                // exactly as written in the source.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged, at Fatal level, together with the
                // inherited m_MFPLogInfo. The exception itself is swallowed here, so the device
                // receives the NACK rather than an error.
                CommonLibrary.Logging.SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                // Finally runs on both paths. Any function version produced by ToResMessage, or
                // left empty on the NACK path, is replaced by the device's configured version, so
                // replies carry that setting rather than echoing the sender's version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// Reception method (The operation event was discharged)
        /// </summary>
        /// <param name="e">ExtGetControlDataEventArgs</param>
        private void OnEventGetControlData(Object sender, MessageAuthBrowser1_5.DevExtGetControlDataEventArgs e)
        {
            // The handler has the same shape as the Authenticate handler but does no FileStream
            // transfer. Despite its m_ prefix, m_SdkArgs is a local created fresh for each event,
            // so no args object is shared between two calls.
            GetControlDataEventArgs m_SdkArgs = new GetControlDataEventArgs();
            // The IP address and the four version fields are copied from e.Request outside the
            // try. A missing request therefore propagates instead of producing a NACK.
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Conversion, the call to the SDK-level OnEventGetControlData overload, and the
            // response conversion all sit inside this try. C# picks that overload by the argument
            // type GetControlDataEventArgs, so the call is not recursive.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventGetControlData
                //-----------------------
                OnEventGetControlData(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(m_SdkArgs.Response);
            }
            catch (Exception exc)
            {
                // The response is rebuilt from scratch on failure, so a response that ToResMessage
                // never returned is not relied on.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // This builds a NACK with result code "2" and error code "1", ending in "Internal
                // exception.\\:GetControlData Event".
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // The device's configured version overwrites the response version on both the
                // success and the NACK path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }


        /// <summary>
        /// Reception method (The data transmission event was discharged)
        /// </summary>
        /// <param name="e">ExtGetDataEventArgs</param>
        private void OnEventGetData(Object sender, MessageAuthBrowser1_5.DevExtGetDataEventArgs e)
        {
            // The data-transmission event follows the same pattern. The SDK args are built from
            // the message request, and the version fields come from the sender, not from the
            // device setting.
            GetDataEventArgs m_SdkArgs = new GetDataEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Everything that can be blamed on conversion or on the application is inside this
            // try. Only the argument copying above it can escape to the raiser.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventGetData
                //-----------------------
                OnEventGetData(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventGetDataParameter.ToResMessage(m_SdkArgs.Response);
            }
            catch (Exception exc)
            {
                // A fresh DevResExtGetData is created so that a NACK can be sent even when the
                // failure came from the response conversion itself.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtGetDataNS.DevResExtGetData();
                // The detail suffix "GetData Event" makes log and device messages point to this
                // handler.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                // The exception text is logged but the stack trace is not, so the message text is
                // the only record of where the failure came from.
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // This is the same version stamping as in the other replying handlers, taken from
                // m_Main.DeviceCommunicationSetting at the moment of the reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }


        /// <summary>
        /// Reception method (The display request was discharged in screen)
        /// </summary>
        /// <param name="e">ExtGetScreenEventArgs</param>
        private void OnEventGetScreen(Object sender, MessageAuthBrowser1_5.DevExtGetScreenEventArgs e)
        {
            // The screen-request event is adapted the same way. The request converter here is
            // Convert.EventGetScreenParameter, and the response converter on the way back is its
            // ToResMessage.
            GetScreenEventArgs m_SdkArgs = new GetScreenEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // If the application handler throws or leaves Response in a state the converter cannot
            // handle, the catch below replaces the reply with a NACK.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventGetScreen
                //-----------------------
                OnEventGetScreen(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventGetScreenParameter.ToResMessage(m_SdkArgs.Response);
            }
            catch (Exception exc)
            {
                // A new DevResExtGetScreen is made because e.Response may still be unset when the
                // exception arrives.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // The suffix "GetScreen Event" is appended after the fixed "[Detail]" part of the
                // error description.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after either the success path or the catch, so the screen reply always
                // carries the device's configured version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }


        /// <summary>
        /// Reception method (The device health investigation event was discharged)
        /// </summary>
        /// <param name="e">ExtConfirmConnectEventArgs</param>
        private void OnEventConfirmConnect(Object sender, MessageAuthBrowser1_5.DevExtConfirmConnectEventArgs e)
        {
            // The connection-check event builds its SDK args exactly like the other
            // request/response handlers: IP address plus the sender's four version fields.
            ConfirmConnectEventArgs m_SdkArgs = new ConfirmConnectEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The try wraps the Convert.EventConfirmConnectParameter round trip and the
            // application call between the two conversions.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventConfirmConnectParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventConfirmConnect
                //-----------------------
                OnEventConfirmConnect(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventConfirmConnectParameter.ToResMessage(m_SdkArgs.Response);
            }
            catch (Exception exc)
            {
                // On failure a new DevResExtConfirmConnect is created, so the device still gets a
                // reply with a Result rather than no reply.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();
                // The NACK detail ends in "ConfirmConnect Event" so the cause can be matched to
                // this event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmConnect Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // The response version comes from the device communication setting, not from the
                // request that was copied into the SDK args.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }


        /// <summary>
        /// Reception method (A income, it is the menu envelope scrap information acquisition replacement where function limit information is judged, etc.)
        /// </summary>
        /// <param name="e">ExtGetFunctionLimitationEventArgs</param>
        private void OnEventGetFunctionLimitation(Object sender, MessageAuthBrowser1_5.DevExtGetFunctionLimitationEventArgs e)
        {
            // The function-limitation event copies the IP address and the request's version into
            // the SDK args before any conversion.
            GetFunctionLimitationEventArgs m_SdkArgs = new GetFunctionLimitationEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The request is converted, passed to the SDK-level overload, and the SDK response is
            // converted back, all inside this try.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventGetFunctionLimitation
                //-----------------------
                OnEventGetFunctionLimitation(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventGetFunctionLimitationParameter.ToResMessage(m_SdkArgs.Response);
            }
            catch (Exception exc)
            {
                // The fallback response is a fresh DevResExtGetFunctionLimitation, populated only
                // with a Result and, in finally, a version.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
                // This gives result code "2" and error code "1", with detail "Internal
                // exception.\\:GetFunctionLimitation Event".
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetFunctionLimitation Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // This stamps the configured version last, after the success or NACK response has
                // been settled.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// Reception method(get account information event )
        /// </summary>
        /// <param name="e">ExtGetCounterTicketEventArgs</param>
        private void OnEventGetCounterTicket(Object sender, MessageAuthBrowser1_5.DevExtGetCounterTicketEventArgs e)
        {
            // The counter-ticket request is mapped into GetCounterTicketEventArgs. As elsewhere, a
            // null request or request version fails here, outside the try.
            GetCounterTicketEventArgs m_SdkArgs = new GetCounterTicketEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The request and response conversions use Convert.EventGetCounterTicketParameter in
            // both directions around the application call.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventGetCounterTicketParameter.ToReqSdkIF(e.Request);
              
                //-----------------------
                // Do OnEventGetCounterTicket
                //-----------------------
                OnEventGetCounterTicket(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventGetCounterTicketParameter.ToResMessage(m_SdkArgs.Response);
            }
            catch (Exception exc)
            {
                // A new DevResExtGetCounterTicket stands in for the reply that was never built.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();
                // The NACK detail names the GetCounterTicket event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetCounterTicket Event");
                // This logs at Fatal with m_MFPLogInfo and then lets the method finish normally,
                // so no exception escapes to m_Main.
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // The device's configured version is placed in the counter-ticket reply on both
                // paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// Reception method(return account information event  )
        /// </summary>
        /// <param name="e">ExtReturnCounterTicketEventArgs</param>
        private void OnEventReturnCounterTicket(Object sender, MessageAuthBrowser1_5.DevExtReturnCounterTicketEventArgs e)
        {
            // The return-counter-ticket event is adapted with the same IP and version copying as
            // the other request/response handlers.
            ReturnCounterTicketEventArgs m_SdkArgs = new ReturnCounterTicketEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Conversion, the application call and the reply conversion are covered together, so a
            // failure in any step produces one NACK.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventReturnCounterTicket
                //-----------------------
                OnEventReturnCounterTicket(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventReturnCounterTicketParameter.ToResMessage(m_SdkArgs.Response);

            }
            catch (Exception exc)
            {
                // A new DevResExtReturnCounterTicket is used because e.Response is assigned only
                // as the last statement of the try.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
                // Detail suffix for this event: "ReturnCounterTicket Event".
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ReturnCounterTicket Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // This overwrites the reply's function version with the configured one.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }


        /// <summary>
        /// Reception method(count information notice event )
        /// </summary>
        /// <param name="e">ExtNotifyCounterEventArgs</param>
        private void OnEventNotifyCounter(Object sender, MessageAuthBrowser1_5.DevExtNotifyCounterEventArgs e)
        {
            // The counter-notification event still gets a full reply, unlike NotifyCloseScreen, so
            // it follows the request/response pattern.
            NotifyCounterEventArgs m_SdkArgs = new NotifyCounterEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The try keeps any exception from the Convert.EventNotifyCounterParameter calls or
            // from the application inside this handler.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventNotifyCounterParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventNotifyCounter
                //-----------------------
                OnEventNotifyCounter(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventNotifyCounterParameter.ToResMessage(m_SdkArgs.Response);

            }
            catch (Exception exc)
            {
                // A new DevResExtNotifyCounter gives the NACK a response object to live in.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();
                // The NACK detail names the NotifyCounter event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCounter Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version is applied whether the notification was handled or
                // failed.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }


        /// <summary>
        /// Reception method(screen closed event )
        /// </summary>
        /// <param name="e">ExtNotifyCloseScreenEventArgs</param>
        private void OnEventNotifyCloseScreen(Object sender, MessageAuthBrowser1_5.DevExtNotifyCloseScreenEventArgs e)
        {
            // This is the one handler that reads e.Report instead of e.Request and produces no
            // response. The args are still filled before the try, so a null report propagates to
            // the raiser.
            NotifyCloseScreenEventArgs m_SdkArgs = new NotifyCloseScreenEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The four version fields come from the report's FunctionVersion, mirroring how the
            // other handlers read the request.
            m_SdkArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            // This try has no finally and no response conversion, because there is no reply object
            // to stamp or fill.
            try
            {
                //-----------------------
                // Do OnEventNotifyCloseScreen
                //-----------------------
                m_SdkArgs.Report = Convert.EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);
                // The SDK overload is called only after Report has been converted. The bare catch
                // below then swallows any exception, including one from the application, without
                // logging it, so a failure here leaves no trace in this class.
                OnEventNotifyCloseScreen(this, m_SdkArgs);
            }
            catch
            {
                // Nothing to do.
            }
        }


        /// <summary>
        /// Reception method(default function set up event )
        /// </summary>
        /// <param name="e">ExtSetDefaultApplicationEventArgs</param>
        private void OnEventSetDefaultApplication(Object sender, MessageAuthBrowser1_5.DevExtSetDefaultApplicationEventArgs e)
        {
            // The default-application event uses Request and Response like the other replying
            // handlers, with its own SetDefaultApplicationEventArgs.
            SetDefaultApplicationEventArgs m_SdkArgs = new SetDefaultApplicationEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The request conversion, the application call and the response conversion all share
            // this try, so any of them can trigger the NACK.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventSetDefaultApplication
                //-----------------------
                OnEventSetDefaultApplication(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventSetDefaultApplicationParameter.ToResMessage(m_SdkArgs.Response);

            }
            catch (Exception exc)
            {
                // A new DevResExtSetDefaultApplication is built on failure so the reply is never
                // null at the finally block.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication();
                // The NACK detail ends in "SetDefaultApplication Event".
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetDefaultApplication Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // This sets the device's configured version on the reply after either path.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }



        /// <summary>
        /// Reception method(event which gets screen configuration for CS user)
        /// </summary>
        /// <param name="e">ExtGetUserConfigurationEventArgs</param>
        private void OnEventGetUserConfiguration(Object sender, MessageAuthBrowser1_5.DevExtGetUserConfigurationEventArgs e)
        {
            // The user-configuration event copies the IP address and the sender's version into
            // GetUserConfigurationEventArgs before conversion.
            GetUserConfigurationEventArgs m_SdkArgs = new GetUserConfigurationEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Convert.EventGetUserConfigurationParameter is used in both directions inside the
            // try, around the application call.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);

                //-----------------------
                // Do OnEventGetUserConfiguration
                //-----------------------
                OnEventGetUserConfiguration(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventGetUserConfigurationParameter.ToResMessage(m_SdkArgs.Response);
            }
            catch (Exception exc)
            {
                // On any exception the reply is replaced with a fresh
                // DevResExtGetUserConfiguration.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration();
                // This gives result code "2" and error code "1", with detail naming the
                // GetUserConfiguration event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetUserConfiguration Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // The reply version comes from m_Main's communication setting, as in every other
                // replying handler.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }



        /// <summary>
        /// Reception method(personal setup revision event )
        /// </summary>
        /// <param name="e">ExtSetMyPanelInfoEventArgs</param>
        private void OnEventSetMyPanelInfo(Object sender, MessageAuthBrowser1_5.DevExtSetMyPanelInfoEventArgs e)
        {
            // The panel-info update is mapped into SetMyPanelInfoEventArgs with the IP address and
            // the request's version.
            SetMyPanelInfoEventArgs m_SdkArgs = new SetMyPanelInfoEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // If conversion or the application fails, control skips the remaining steps and goes
            // to the NACK path.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventSetMyPanelInfo
                //-----------------------
                OnEventSetMyPanelInfo(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventSetMyPanelInfoParameter.ToResMessage(m_SdkArgs.Response);

            }
            catch (Exception exc)
            {
                // A new DevResExtSetMyPanelInfo is created because the try's last assignment to
                // e.Response may not have happened.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();
                // The NACK detail names the SetMyPanelInfo event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetMyPanelInfo Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // This stamps the configured version on the reply regardless of outcome.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }


        /// <summary>
        /// Reception method(logout notice event)
        /// </summary>
        /// <param name="e">ExtNotifyLogoutEventArgs</param>
        private void OnEventNotifyLogout(Object sender, MessageAuthBrowser1_5.DevExtNotifyLogoutEventArgs e)
        {
            // The logout notification still produces a reply, so it follows the request/response
            // pattern rather than the report-only one used by NotifyCloseScreen.
            NotifyLogoutEventArgs m_SdkArgs = new NotifyLogoutEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The logout request is converted, given to the application, and its SDK response
            // converted back, all within this try.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventNotifyLogoutParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventNotifyLogout
                //-----------------------
                OnEventNotifyLogout(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventNotifyLogoutParameter.ToResMessage(m_SdkArgs.Response);

            }
            catch (Exception exc)
            {
                // The fallback is a new DevResExtNotifyLogout carrying only the NACK result and,
                // after finally, the version.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtNotifyLogoutNS.DevResExtNotifyLogout();
                // The NACK detail ends in "NotifyLogout Event".
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyLogout Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured device version is applied to the logout reply on both paths.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// Reception method(get account map event)
        /// </summary>
        /// <param name="e">ExtGetAccountMapEventArgs</param>
        private void OnEventGetAccountMap(Object sender, MessageAuthBrowser1_5.DevExtGetAccountMapEventArgs e)
        {
            // The account-map event is the last of the fifteen subscriptions and is adapted with
            // the same IP and version copying.
            GetAccountMapEventArgs m_SdkArgs = new GetAccountMapEventArgs();
            m_SdkArgs.IPAddress = e.IPAddress;
            m_SdkArgs.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            m_SdkArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            m_SdkArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            m_SdkArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            m_SdkArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The Convert.EventGetAccountMapParameter round trip and the application call share
            // this try.
            try
            {
                //----------------------------------------------------
                // Change MessageAPI1.5 to SDKParameter and do OnEvent.
                // Change MessageAPI1.5 to application setting.
                //----------------------------------------------------
                m_SdkArgs.Request = Convert.EventGetAccountMapParameter.ToReqSdkIF(e.Request);
                //-----------------------
                // Do OnEventGetAccountMap
                //-----------------------
                OnEventGetAccountMap(this, m_SdkArgs);
                //---------------------------------------------------------
                // Change application setting to MessageAPI1.5 and do reply.
                //---------------------------------------------------------
                e.Response = Convert.EventGetAccountMapParameter.ToResMessage(m_SdkArgs.Response);
            }
            catch (Exception exc)
            {
                // A new DevResExtGetAccountMap gives the device a well-formed NACK reply.
                e.Response = new MessageAuthBrowser1_5.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap();
                // The NACK detail names the GetAccountMap event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetAccountMap Event");
                CommonLibrary.Logging.SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version overwrites the reply version after success or failure.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #region ResultInfo/ErrorInfo

        /// <summary>
        /// MessageAPI1.5 Result information creation when there is application error
        /// </summary>
        /// <param name="description">Detail information</param>
        /// <returns></returns>
        protected MessageAuthBrowser1_5.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Each call returns a new Result, so handlers can set it on their own response without
            // sharing state with another reply.
            MessageAuthBrowser1_5.IF.Common.ResultNS.Result result = new MessageAuthBrowser1_5.IF.Common.ResultNS.Result();

            //NACK(return message semantics )
            result.ResultInfo = "2";

            // ErrorInfo is created here because a new Result is not relied on to already have one.
            // The code "1" set next is marked as the application-error code.
            result.ErrorInfo = new MessageAuthBrowser1_5.IF.Common.ResultNS.ErrorInfo();
            //It is Application Error.
            result.ErrorInfo.Code = "1";
            // The fixed text and the caller's detail are joined after "[Detail]". In C# source
            // each "\\\\" produces two literal backslashes and each "\\" produces one, and both
            // are sent exactly as written.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            // The caller assigns this Result to e.Response.Result, and the finally block of that
            // handler still adds the function version afterwards.
            return result;
        }
        #endregion


        /// <summary>
        /// Function version acquisition
        /// </summary>
        /// <returns>Function version</returns>
        public override SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Each read builds a new object from m_Main's current setting, so the value reflects
            // the setting at the time of the read.
            get
            {
                // A new SDK-side FunctionVersion is returned rather than the message-layer object,
                // so callers get the SDK type and changes to it do not alter the setting.
                SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // ApplicationType, Major, Minor and Special are copied one by one from the same
                // setting path the handlers use in their finally blocks.
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                // The result matches the version the handlers stamp on each reply.
                return functionVersion;
            }
        }
    }
}
