/*
 * Connects the message authentication 3.6 library's main control to the DevReqManager base class.
 * Each device event from the main control is turned into this library's own event arguments and
 * passed to the matching base-class handler, and the answer is converted back onto the original
 * arguments. StartReceiveEventControl starts the main control, then subscribes sixteen handlers;
 * StopReceiveEventControl stops it, then removes the same sixteen. Every handler except
 * NotifyCloseScreen copies the IP address and the requester's function version, converts the
 * request, calls the base handler and converts the response. On any exception those handlers reply
 * with a NACK from GetNackResultByApplicationError. A finally block then stamps the function
 * version from the main control's communication settings, which is also what the FunctionVersion
 * property reports.
 */
using System;
using System.IO;
using System.Net;

using DRADEVIO.OpenAPISDK.CommonLibrary;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_6.Receive
{
    /// <summary>
    /// With no access modifier the class is internal, so only code in this assembly can construct
    /// it. It keeps no state of its own beyond the main control reference. Handling is done by the
    /// inherited DevReqManager handlers, and logging goes through SDKTrace with the inherited
    /// m_MFPLogInfo.
    /// </summary>
    class Receive : DevReqManager
    {
        #region Private fields

        /// <summary>
        /// Main Control
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth3_6Library.MainControlManager m_Main;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main">Main Control</param>
        public Receive(DRADEVIO.OpenAPISDK.MessageAuth3_6Library.MainControlManager main)
        {
            // Only the reference is stored and no subscription is made, so no device event reaches
            // this object until StartReceiveEventControl runs.
            m_Main = main;
        }

        #endregion

        #region Start/Stop reception processing of event messages

        /// <summary>
        /// Event message reception processing startup
        /// </summary>
        /// <param name="isCreateCache">There has been preservation certification When using the message authentication SDK cache</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The cache flag goes unchanged to the main control, and reception starts before the
            // handlers below are attached. Each call adds another copy of every handler, because
            // += does not check for an existing subscription. So two starts without a stop in
            // between make each event run its handler twice, with the second run overwriting the
            // first run's e.Response.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each main-control event is routed to the private handler of the same name in this
            // class. Adding an event type means adding a line here, a matching removal in
            // StopReceiveEventControl, and a handler that follows the same conversion pattern.
            m_Main.EventAuthenticate += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.NotifyCounterEventHandler(OnEventNotifyCounter);
            m_Main.EventNotifyCloseScreen += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.NotifyLogoutEventHandler(OnEventNotifyLogout);
            m_Main.EventGetAccountMap += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetAccountMapEventHandler(OnEventGetAccountMap);
            m_Main.EventNotifyScreenData += new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
            return;
        }

        /// <summary>
        /// Event message reception processing startup
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Starting without arguments is the same as starting with the cache flag false, so
            // both overloads share one subscription path.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Event message reception processing stop
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Reception is stopped first, then the handlers are detached in the same order they
            // were attached.
            m_Main.StopReceiveEventControl();

            // A newly created delegate still removes the earlier subscription, because delegates
            // compare equal when they wrap the same method on the same instance. Removing a
            // handler that was never added leaves the event unchanged without throwing. One
            // removal undoes one addition, so after two starts a single stop leaves one copy of
            // each handler attached.
            m_Main.EventAuthenticate -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.NotifyCounterEventHandler(OnEventNotifyCounter);
            m_Main.EventNotifyCloseScreen -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.NotifyLogoutEventHandler(OnEventNotifyLogout);
            m_Main.EventGetAccountMap -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.GetAccountMapEventHandler(OnEventGetAccountMap);
            m_Main.EventNotifyScreenData -= new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
            return;
        }


        #endregion

        #region Authenticate Event

        /// <summary>
        /// Event handler of Authenticate Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">Authenticate Event arguments</param>
        private void OnEventAuthenticate(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtAuthenticateEventArgs e)
        {
            // This pattern is shared by every request handler below. Build this library's args
            // from the device args, let the base class fill eNew.Response, then convert that back
            // into e.Response for the main control.
            AuthenticateEventArgs eNew = new AuthenticateEventArgs();
            eNew.IPAddress = e.IPAddress;

            // The two sides use different FunctionVersion types, so the requester's version is
            // copied field by field into a fresh object. These reads sit before the try, so an
            // exception while reading e.Request here is not turned into a NACK and leaves the
            // handler.
            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Only the conversion, the base call and the conversion back are guarded. Any
            // exception from them produces an error reply instead of reaching the main control.
            try
            {
                //Convert
                eNew.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The file stream is set on the converted request after conversion, so the base
                // handler sees the same stream object that the device request holds. No other
                // handler here sets a field outside its converter.
                eNew.Request.FileStream = e.Request.FileStream;
                // The sender passed on is this adapter, not the main control that raised the
                // event.
                base.OnEventAuthenticate(this, eNew);
                // Whatever the base handler left in eNew.Response is converted into the 3.6
                // message type. If the conversion throws, the catch handles it just like an
                // exception from the base handler.
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The resulting Result has ResultInfo "2", ErrorInfo.Code "1" and a Description
                // ending in the detail text naming this event. The device gets a generic error,
                // while the exception message goes only to the trace.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                // Only ex.Message is traced here; the source, type and method are not recorded,
                // whereas the NotifyCloseScreen handler records all four.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The finally runs on both the success path and the NACK path and overwrites any
                // version the converter set. So the response carries the locally configured
                // version, not the requester's. Example: a request sent with Major 2 gets back
                // whatever Major the device communication settings hold.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        #endregion

        #region GetControlData Event

        /// <summary>
        /// Handler of GetControlData Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">GetControlData Event arguments</param>
        private void OnEventGetControlData(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtGetControlDataEventArgs e)
        {
            // Follows the same conversion path as OnEventAuthenticate but has no file stream to
            // carry over, so the request converter alone builds eNew.Request.
            GetControlDataEventArgs eNew = new GetControlDataEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                // The base handler is expected to leave eNew.Response set. The converted result
                // replaces e.Response entirely rather than merging into it.
                base.OnEventGetControlData(this, eNew);
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // The NACK detail names this event, so a fatal trace entry and the error text
                // shown to the device can be matched by event name.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // This also runs after the catch, so the freshly built NACK response carries the
                // configured version too.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        #endregion

        #region GetData Event

        /// <summary>
        /// Handler of GetData Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">GetData Event arguments</param>
        private void OnEventGetData(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtGetDataEventArgs e)
        {
            // Data requests take the same path: convert, delegate, convert back. Besides the
            // request and response types, the only detail specific to this handler is the event
            // name in the NACK text.
            GetDataEventArgs eNew = new GetDataEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, eNew);
                // If the conversion throws, this assignment never happens. The catch then replaces
                // e.Response with a new NACK object, so no partial response is left behind.
                e.Response = Convert.EventGetDataParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
                // The NACK is built before the trace call, so the reply is in place even if
                // writing the trace entry fails.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        #endregion

        #region GetScreen Event

        /// <summary>
        /// Handler of GetScreen Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">GetScreen Event arguments</param>
        private void OnEventGetScreen(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtGetScreenEventArgs e)
        {
            // Screen requests follow the shared pattern, with their own converter and response
            // type.
            GetScreenEventArgs eNew = new GetScreenEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                // The call is synchronous. e.Response is assigned only after the base handler
                // returns and before this method returns.
                base.OnEventGetScreen(this, eNew);
                e.Response = Convert.EventGetScreenParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        #endregion

        #region ConfirmConnect Event

        /// <summary>
        /// Handler of ConfirmConnect Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">ConfirmConnect Event arguments</param>
        private void OnEventConfirmConnect(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtConfirmConnectEventArgs e)
        {
            // Connection confirmation is handled like any other request. Its reply carries the
            // configured version even when a NACK is returned.
            ConfirmConnectEventArgs eNew = new ConfirmConnectEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventConfirmConnectParameter.ToReqSdkIF(e.Request);
                // The base handler decides the answer from eNew alone; this class adds nothing to
                // the request beyond the IP address and the requester's version.
                base.OnEventConfirmConnect(this, eNew);
                e.Response = Convert.EventConfirmConnectParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmConnect Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }
        #endregion

        #region GetFunctionLimitation Event
        /// <summary>
        /// Handler of GetFunctionLimitation Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">GetFunctionLimitation Event arguments</param>
        private void OnEventGetFunctionLimitation(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtGetFunctionLimitationEventArgs e)
        {
            // The request and response for function limitation pass through their own converter
            // pair; no limitation logic lives in this class.
            GetFunctionLimitationEventArgs eNew = new GetFunctionLimitationEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetFunctionLimitation(this, eNew);
                e.Response = Convert.EventGetFunctionLimitationParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetFunctionLimitation Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }
        #endregion

        #region GetCounterTicket Event
        /// <summary>
        /// Handler of GetCounterTicket Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">GetCounterTicket Event arguments</param>
        private void OnEventGetCounterTicket(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtGetCounterTicketEventArgs e)
        {
            // Handing out a ticket and returning one are separate events with separate converters
            // and response types. Each is forwarded independently, and this class keeps no state
            // linking them.
            GetCounterTicketEventArgs eNew = new GetCounterTicketEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventGetCounterTicketParameter.ToReqSdkIF(e.Request);
                base.OnEventGetCounterTicket(this, eNew);
                e.Response = Convert.EventGetCounterTicketParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetCounterTicket Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }
        #endregion

        #region ReturnCounterTicket Event
        /// <summary>
        /// Handler of ReturnCounterTicket Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">ReturnCounterTicket Event arguments</param>
        private void OnEventReturnCounterTicket(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtReturnCounterTicketEventArgs e)
        {
            // A ticket return is forwarded as-is. Any matching with an earlier GetCounterTicket
            // call is left to the base handler.
            ReturnCounterTicketEventArgs eNew = new ReturnCounterTicketEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);
                base.OnEventReturnCounterTicket(this, eNew);
                e.Response = Convert.EventReturnCounterTicketParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ReturnCounterTicket Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }
        #endregion    
     
        #region NotifyCounter Event
        /// <summary>
        /// Handler of NotifyCounter Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">NotifyCounter Event arguments</param>
        private void OnEventNotifyCounter(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtNotifyCounterEventArgs e)
        {
            // Despite the notify name, this event still has a Request and a Response. So it takes
            // the full request/response path with a NACK fallback, unlike NotifyCloseScreen.
            NotifyCounterEventArgs eNew = new NotifyCounterEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventNotifyCounterParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyCounter(this, eNew);
                e.Response = Convert.EventNotifyCounterParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCounter Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }
        #endregion

        #region NotifyCloseScreen Event

        /// <summary>
        /// Handler of NotifyCloseScreen Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">NotifyCloseScreen Event arguments</param>
        private void OnEventNotifyCloseScreen(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // Unlike the other handlers, this one works on e.Report and sends nothing back. There
            // is no response to convert, no NACK and no version stamp, so a failure is only
            // traced.
            NotifyCloseScreenEventArgs eNew = new NotifyCloseScreenEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The version is read from the report, because that is the only payload this event
            // carries.
            eNew.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Report = Convert.EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);
                // Any exception from the conversion or the base handler stops here and is traced;
                // the event source sees a normal return.
                base.OnEventNotifyCloseScreen(this, eNew);
            }
            catch (Exception ex)
            {
                //Error Response
                string description = "Application exception occurred:" + "\\" +
                              "Message: {0}" + "\\" +
                              "Source : {1}" + "\\" +
                              "Type   : {2}" + "\\" +
                              "Name   : {3}";
                // The message, source, declaring type and method name of the failing member are
                // joined with single backslashes into one fatal trace entry.
                SDKTrace.Fatal(String.Format(description,
                                     ex.Message,
                                     ex.Source,
                                     ex.TargetSite.DeclaringType.FullName,
                                     ex.TargetSite.Name),
                                     m_MFPLogInfo
                                );
            }
            // Nothing is written back to e on either path.
            return;
        }

        #endregion

        #region SetDefaultApplication Event

        /// <summary>
        /// Event handler of SetDefaultApplication Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">SetDefaultApplication Event arguments</param>
        private void OnEventSetDefaultApplication(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtSetDefaultApplicationEventArgs e)
        {
            // Setting the default application uses the shared request/response path, with its own
            // NACK detail text.
            SetDefaultApplicationEventArgs eNew = new SetDefaultApplicationEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);
                // The base handler's answer reaches the device only through eNew.Response;
                // anything it does to eNew.Request is not copied back to e.Request.
                base.OnEventSetDefaultApplication(this, eNew);
                e.Response = Convert.EventSetDefaultApplicationParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetDefaultApplication Event");

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        #endregion

        #region GetUserConfiguration Event

        /// <summary>
        /// Event handler of GetUserConfiguration Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">GetUserConfiguration Event arguments</param>
        private void OnEventGetUserConfiguration(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtGetUserConfigurationEventArgs e)
        {
            // User configuration requests pass through unchanged in shape: convert in, delegate,
            // convert out.
            GetUserConfigurationEventArgs eNew = new GetUserConfigurationEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);
                base.OnEventGetUserConfiguration(this, eNew);
                // A null or incomplete eNew.Response is handed to the converter as-is. What
                // happens then depends on the converter, and any exception it throws becomes a
                // NACK.
                e.Response = Convert.EventGetUserConfigurationParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetUserConfiguration Event");

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        #endregion

        #region SetMyPanelInfo Event

        /// <summary>
        /// Event handler of SetMyPanelInfo Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">SetMyPanelInfo Event arguments</param>
        private void OnEventSetMyPanelInfo(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtSetMyPanelInfoEventArgs e)
        {
            // Panel information updates follow the same path, and the NACK detail names
            // SetMyPanelInfo.
            SetMyPanelInfoEventArgs eNew = new SetMyPanelInfoEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);
                // The sender is this adapter, so base-class code sees the same sender type for
                // every event.
                base.OnEventSetMyPanelInfo(this, eNew);
                e.Response = Convert.EventSetMyPanelInfoParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetMyPanelInfo Event");

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        #endregion

        #region NotifyLogout Event

        /// <summary>
        /// Handler of NotifyLogout Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">NotifyLogout Event arguments</param>
        private void OnEventNotifyLogout(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtNotifyLogoutEventArgs e)
        {
            // A logout notice still expects a response object, so it gets the full
            // request/response path and a version-stamped reply.
            NotifyLogoutEventArgs eNew = new NotifyLogoutEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventNotifyLogoutParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyLogout(this, eNew);
                e.Response = Convert.EventNotifyLogoutParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyLogoutNS.DevResExtNotifyLogout();
                // The NACK detail names NotifyLogout, so a failed logout notice can be told apart
                // from other failures in the device's error text.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyLogout Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        #endregion

        #region GetAccountMap Event

        /// <summary>
        /// Handler of GetAccountMap Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">GetAccountMap Event arguments</param>
        private void OnEventGetAccountMap(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtGetAccountMapEventArgs e)
        {
            // Account map requests are forwarded the same way, with their own converter and
            // response type.
            GetAccountMapEventArgs eNew = new GetAccountMapEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventGetAccountMapParameter.ToReqSdkIF(e.Request);
                // The base handler fills eNew.Response; this class does no lookup of its own.
                base.OnEventGetAccountMap(this, eNew);
                e.Response = Convert.EventGetAccountMapParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetAccountMap Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
            return;
        }

        #endregion

        #region NotifyScreenData Event
        /// <summary>
        /// Handler of NotifyScreenData Event
        /// </summary>
        /// <param name="sender">Message Authenticate Main control</param>
        /// <param name="e">NotifyScreenData Event arguments</param>
        private void OnEventNotifyScreenData(object sender, DRADEVIO.OpenAPISDK.MessageAuth3_6Library.DevExtNotifyScreenDataEventArgs e)
        {
            // Screen data notifications also carry a Request and a Response, so this handler uses
            // the full path rather than the report-only one used for NotifyCloseScreen.
            NotifyScreenDataEventArgs eNew = new NotifyScreenDataEventArgs();
            eNew.IPAddress = e.IPAddress;

            eNew.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eNew.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eNew.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eNew.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eNew.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert
                eNew.Request = Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyScreenData(this, eNew);
                // As in the other handlers, the converted response replaces e.Response entirely.
                e.Response = Convert.EventNotifyScreenDataParameter.ToResMessage(eNew.Response);
            }
            catch (Exception ex)
            {
                //Error Response
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");

                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // This handler ends without an explicit return, which behaves the same as the
                // return statements in the other handlers.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region Error Response

        /// <summary>
        /// Generate NACK response for application error
        /// </summary>
        /// <param name="description">Error description</param>
        /// <returns>NACK response for application error</returns>
        protected DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(
            string description)
        {
            // A fresh Result is built on every call, so each NACK response owns its own Result and
            // ErrorInfo objects, and changing one does not affect another.
            DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ResultNS.Result resultNack =
                new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ResultNS.Result();

            resultNack.ResultInfo = "2"; // 2 = Error

            resultNack.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ResultNS.ErrorInfo();
            resultNack.ErrorInfo.Code = "1"; // 1 = Application Error
            // In C# source each "\\" is one backslash character. So the text is Application Error,
            // two backslashes, the retry advice with one backslash after the comma, two
            // backslashes, [Detail], one backslash, then the caller's description. Example: for
            // GetData it ends [Detail]\Internal exception.\:GetData Event.
            resultNack.ErrorInfo.Description = "Application Error" + "\\\\" + "Please try again later," + "\\" +
                                               "or contact a system administrator." + "\\\\" +
                                               "[Detail]" + "\\" + description;

            // The caller stores this as e.Response.Result, and the version is added separately in
            // its finally block.
            return resultNack;
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Function version
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                // A new object is built on each read and the four fields are copied from the main
                // control's settings, so changing the returned value never alters the configured
                // version. These are the same settings the handlers stamp onto responses, so this
                // property matches what the device receives.
                FunctionVersion fV = new FunctionVersion();
                fV.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                fV.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                fV.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                fV.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return fV;
            }
        }

        #endregion
    }
}
