/*
 * Connects device-side request events raised by a MainControlManager to the DevReqManager event
 * pipeline and converts each message in both directions. StartReceiveEventControl starts the
 * manager and then attaches one private handler per request type. StopReceiveEventControl stops
 * the manager and detaches the same handlers. Each handler copies the caller's IP address and
 * function version into a new SDK-side argument object, converts the request with the matching
 * Convert parameter class, runs the base handler, and converts eventArgs.Response back into the
 * device response. If any step in that sequence throws, the error is logged and an
 * application-error result is returned instead; a finally block then stamps the locally configured
 * function version onto the response.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using devExt = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library;
using devReqAuthenticate = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtAuthenticateNS;
using devReqGetControlData = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetControlDataNS;
using devReqGetData = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetDataNS;
using devReqGetScreen = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetScreenNS;
using devReqConfirmConnect = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtConfirmConnectNS;
using devReqGetFunctionLimitation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetFunctionLimitationNS;
using devReqGetCounterTicket = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetCounterTicketNS;
using devReqReturnCounterTicket = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtReturnCounterTicketNS;
using devReqNotifyCounter = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyCounterNS;
using devReqSetDefaultApplication = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtSetDefaultApplicationNS;
using devReqGetUserConfiguration = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetUserConfigurationNS;
using devReqSetMyPanelInfo = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtSetMyPanelInfoNS;
using devReqNotifyLogout = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtNotifyLogoutNS;
using devReqGetAccountMap = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevReqExtGetAccountMapNS;
using devResAuthenticate = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtAuthenticateNS;
using devResGetControlData = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetControlDataNS;
using devResGetData = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetDataNS;
using devResGetScreen = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetScreenNS;
using devResConfirmConnect = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtConfirmConnectNS;
using devResGetFunctionLimitation = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetFunctionLimitationNS;
using devResGetCounterTicket = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetCounterTicketNS;
using devResReturnCounterTicket = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtReturnCounterTicketNS;
using devResNotifyCounter = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtNotifyCounterNS;
using devResSetDefaultApplication = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtSetDefaultApplicationNS;
using devResGetUserConfiguration = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetUserConfigurationNS;
using devResSetMyPanelInfo = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtSetMyPanelInfoNS;
using devResNotifyLogout = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtNotifyLogoutNS;
using devResGetAccountMap = DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetAccountMapNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_5.Receive
{
    /// <summary>
    /// Adapter over DevReqManager for this message set. It overrides start, stop and
    /// FunctionVersion, and forwards each device event to the matching base OnEvent method. Its
    /// only state is the manager reference, so every setting it reports, including the function
    /// version, is read live from that manager at call time.
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Source of all device events and owner of DeviceCommunicationSetting. It is assigned once
        /// in the constructor and dereferenced by every handler and by FunctionVersion, so it must
        /// be non-null before any other member runs.
        /// </summary>
        private devExt.MainControlManager m_Main;

        /// <summary>
        /// Receiveクラスの新規インスタンスを初期化します。
        /// </summary>
        /// <param name="main">MainControlManagerクラスのインスタンス。</param>
        public Receive(devExt.MainControlManager main)
        {
            // Only stores the reference; no handler is attached until StartReceiveEventControl is
            // called.
            m_Main = main;
        }

        /// <summary>
        /// イベント要求の受信機能を開始します。
        /// </summary>
        public override void StartReceiveEventControl(Boolean isCreateCache)
        {
            // The manager's receiving is started first and the handlers are attached afterwards.
            // isCreateCache is handed straight to the manager; this class does not read it
            // anywhere else.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each += adds one more delegate. A second start without a stop in between would
            // attach every handler twice, so each event would be converted and answered twice.
            m_Main.EventAuthenticate += new devExt.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new devExt.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new devExt.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new devExt.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect += new devExt.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation += new devExt.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket += new devExt.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket += new devExt.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter += new devExt.NotifyCounterEventHandler(OnEventNotifyCounter);
            // The close-screen notice is the only subscription here whose handler fills no
            // response.
            m_Main.EventNotifyCloseScreen += new devExt.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication += new devExt.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration += new devExt.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo += new devExt.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout += new devExt.NotifyLogoutEventHandler(OnEventNotifyLogout);
            // This list has to stay in step with the one in StopReceiveEventControl. A handler
            // attached only here would stay attached after a stop, and one removed only there
            // would never be detached.
            m_Main.EventGetAccountMap += new devExt.GetAccountMapEventHandler(OnEventGetAccountMap);
        }

        /// <summary>
        /// イベント要求の受信機能を開始します。
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless start is the same as passing false for isCreateCache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント要求の受信機能を停止します。
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // The manager is stopped before the handlers are detached, the reverse of the start
            // order.
            m_Main.StopReceiveEventControl();

            // Removal works even though a new delegate is created here, because C# delegates
            // compare equal when they wrap the same method on the same instance. Each -= therefore
            // matches the delegate attached for this object in StartReceiveEventControl.
            m_Main.EventAuthenticate -= new devExt.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new devExt.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new devExt.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new devExt.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect -= new devExt.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation -= new devExt.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket -= new devExt.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket -= new devExt.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter -= new devExt.NotifyCounterEventHandler(OnEventNotifyCounter);
            m_Main.EventNotifyCloseScreen -= new devExt.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication -= new devExt.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration -= new devExt.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo -= new devExt.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout -= new devExt.NotifyLogoutEventHandler(OnEventNotifyLogout);
            m_Main.EventGetAccountMap -= new devExt.GetAccountMapEventHandler(OnEventGetAccountMap);
        }

        #region 受信イベント

        /// <summary>
        /// 「認証」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventAuthenticate(object sender, devExt.DevExtAuthenticateEventArgs e)
        {
            // A fresh SDK-side argument object is built for every event, so nothing carries over
            // from one request to the next.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The requester's function version is copied field by field into a new SDK object, so
            // the base handler sees the version the caller sent. The response's version is set
            // separately, from local settings, in the finally block.
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Conversion, the base call and back-conversion share one try block. A throw from any
            // of these three steps produces the same Nack response.
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The file stream is assigned from the raw device request onto the already
                // converted request. Among the handlers in this class, this is the only one that
                // carries a stream across.
                eventArgs.Request.FileStream = e.Request.FileStream;
                // Passes this object as sender in place of the original sender. Whatever
                // eventArgs.Response holds after this call is what gets converted and returned to
                // the device.
                base.OnEventAuthenticate(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventAuthenticateParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // A new, empty response object replaces whatever e.Response held. That way no
                // partially converted result is returned alongside the Nack.
                e.Response = new devResAuthenticate.DevResExtAuthenticate();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                // Only the exception message is logged, at Fatal level. The exception is not
                // rethrown, so the event source receives the Nack response instead of an
                // exception.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after both the success and the failure branch, so the returned function
                // version always comes from the local setting and never from the request or the
                // base handler. Example: a request carrying Major 1, answered while the setting
                // holds Major 2, goes back with Major 2.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「制御情報取得」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventGetControlData(object sender, devExt.DevExtGetControlDataEventArgs e)
        {
            // Same sequence as the authenticate handler but without a stream: copy the address and
            // version, convert, call the base handler, then convert back.
            GetControlDataEventArgs eventArgs = new GetControlDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // The base handler runs on the converted request; its eventArgs.Response becomes
                // the device response.
                base.OnEventGetControlData(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventGetControlDataParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // On failure, a new GetControlData response carries only the application-error
                // result; all other fields stay at their defaults.
                e.Response = new devResGetControlData.DevResExtGetControlData();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Overwrites whatever version the converter or the Nack path left on the response
                // with the configured one.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「データ取得」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventGetData(object sender, devExt.DevExtGetDataEventArgs e)
        {
            // Per-event argument object for the get-data request; the field copies below mirror
            // every other handler in this class.
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // Only the conversion class and this base method differ from the other request
                // handlers.
                base.OnEventGetData(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventGetDataParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // The failure response is built from scratch, so a half-filled result from the
                // base handler is never sent.
                e.Response = new devResGetData.DevResExtGetData();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Applied in finally, so both success and Nack responses report the same local
                // function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「画面展開」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventGetScreen(object sender, devExt.DevExtGetScreenEventArgs e)
        {
            // Screen-request arguments. The requester's address and version are copied before
            // conversion so the base handler can read them alongside the request.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                // The screen data to return is whatever the base handler places in
                // eventArgs.Response.
                base.OnEventGetScreen(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventGetScreenParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // On failure, a bare screen response carrying the Nack result is returned.
                e.Response = new devResGetScreen.DevResExtGetScreen();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The local function version replaces any value the converted response carried.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「接続確認」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventConfirmConnect(object sender, devExt.DevExtConfirmConnectEventArgs e)
        {
            // Connection-check arguments, filled exactly like the other request handlers.
            ConfirmConnectEventArgs eventArgs = new ConfirmConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventConfirmConnectParameter.ToReqSdkIF(e.Request);

                // The base handler decides the connection-check answer through eventArgs.Response.
                base.OnEventConfirmConnect(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventConfirmConnectParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // An exception in conversion or in the base handler still yields a well-formed
                // connection-check response, carrying the Nack result.
                e.Response = new devResConfirmConnect.DevResExtConfirmConnect();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmConnect Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamped last, so the response version does not depend on the request's version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「サービス制限取得」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventGetFunctionLimitation(object sender, devExt.DevExtGetFunctionLimitationEventArgs e)
        {
            // Arguments for the function-limitation request; the version copy gives the base
            // handler the caller's declared version.
            GetFunctionLimitationEventArgs eventArgs = new GetFunctionLimitationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);

                // Any limitation data returned comes only from the base handler's
                // eventArgs.Response.
                base.OnEventGetFunctionLimitation(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventGetFunctionLimitationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // A failed limitation request returns an empty response with the application-error
                // result.
                e.Response = new devResGetFunctionLimitation.DevResExtGetFunctionLimitation();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetFunctionLimitation Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version is written after either branch has set e.Response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「カウンタチケット取得」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventGetCounterTicket(object sender, devExt.DevExtGetCounterTicketEventArgs e)
        {
            // Counter-ticket request arguments, built per event like the others.
            GetCounterTicketEventArgs eventArgs = new GetCounterTicketEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventGetCounterTicketParameter.ToReqSdkIF(e.Request);

                // The ticket contents sent back are whatever the base handler stores in
                // eventArgs.Response.
                base.OnEventGetCounterTicket(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventGetCounterTicketParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // If conversion or the base handler throws, no ticket data is returned, only the
                // Nack result.
                e.Response = new devResGetCounterTicket.DevResExtGetCounterTicket();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetCounterTicket Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Both the ticket response and the Nack response carry the local function version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「カウンタチケット返却」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventReturnCounterTicket(object sender, devExt.DevExtReturnCounterTicketEventArgs e)
        {
            // Arguments for a returned counter ticket; address and version are copied before the
            // request is converted.
            ReturnCounterTicketEventArgs eventArgs = new ReturnCounterTicketEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);

                // The base handler processes the returned ticket and fills the reply in
                // eventArgs.Response.
                base.OnEventReturnCounterTicket(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventReturnCounterTicketParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // The failure reply is a new, empty return-ticket response carrying the Nack
                // result.
                e.Response = new devResReturnCounterTicket.DevResExtReturnCounterTicket();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ReturnCounterTicket Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured function version is set regardless of which branch produced the
                // reply.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「カウンタ通知」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventNotifyCounter(object sender, devExt.DevExtNotifyCounterEventArgs e)
        {
            // Counter-notification arguments, filled the same way as the request handlers.
            NotifyCounterEventArgs eventArgs = new NotifyCounterEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventNotifyCounterParameter.ToReqSdkIF(e.Request);

                // The acknowledgement sent to the device is built from eventArgs.Response after
                // this call.
                base.OnEventNotifyCounter(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventNotifyCounterParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // On failure, the notification is acknowledged with the application-error result
                // instead.
                e.Response = new devResNotifyCounter.DevResExtNotifyCounter();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCounter Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Local function version applied in finally, as in every handler that has a
                // response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「画面クローズ通知」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventNotifyCloseScreen(object sender, devExt.DevExtNotifyCloseScreenEventArgs e)
        {
            // Unlike the other handlers, the incoming data is read from e.Report rather than
            // e.Request, including the function version fields.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            // This notice has no response object, so there is no Nack to build, nothing to log
            // through the response path, and no function version to stamp afterwards.
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Report = Convert.EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);

                // Passes the converted report to the base handler; nothing is returned to the
                // device.
                base.OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// 「デフォルトアプリケーション設定」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventSetDefaultApplication(object sender, devExt.DevExtSetDefaultApplicationEventArgs e)
        {
            // Arguments for setting the default application, built per event like the others.
            SetDefaultApplicationEventArgs eventArgs = new SetDefaultApplicationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);

                // The base handler applies the setting and reports its outcome through
                // eventArgs.Response.
                base.OnEventSetDefaultApplication(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventSetDefaultApplicationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // A failure returns an empty set-default response carrying the Nack result.
                e.Response = new devResSetDefaultApplication.DevResExtSetDefaultApplication();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetDefaultApplication Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version overrides whatever the converter or the Nack path set.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「ユーザ設定取得」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventGetUserConfiguration(object sender, devExt.DevExtGetUserConfigurationEventArgs e)
        {
            // User-configuration request arguments; the caller's version is passed through to the
            // base handler unchanged.
            GetUserConfigurationEventArgs eventArgs = new GetUserConfigurationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);

                // The configuration returned to the device is whatever the base handler places in
                // eventArgs.Response.
                base.OnEventGetUserConfiguration(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventGetUserConfigurationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // If anything throws, no configuration data is returned, only the
                // application-error result.
                e.Response = new devResGetUserConfiguration.DevResExtGetUserConfiguration();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetUserConfiguration Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Response version taken from the local setting after either branch.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「マイパネル情報登録」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventSetMyPanelInfo(object sender, devExt.DevExtSetMyPanelInfoEventArgs e)
        {
            // Arguments for registering panel information, filled like the other request handlers.
            SetMyPanelInfoEventArgs eventArgs = new SetMyPanelInfoEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);

                // The base handler stores the panel information and sets the reply in
                // eventArgs.Response.
                base.OnEventSetMyPanelInfo(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventSetMyPanelInfoParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // On failure, a fresh panel-info response carrying the Nack result is returned.
                e.Response = new devResSetMyPanelInfo.DevResExtSetMyPanelInfo();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetMyPanelInfo Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Stamped in finally so success and failure replies report the same version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「ログアウト通知」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventNotifyLogout(object sender, devExt.DevExtNotifyLogoutEventArgs e)
        {
            // Logout-notification arguments; the requester's address is available to the base
            // handler for matching the session.
            NotifyLogoutEventArgs eventArgs = new NotifyLogoutEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventNotifyLogoutParameter.ToReqSdkIF(e.Request);

                // The logout acknowledgement comes from eventArgs.Response as set by the base
                // handler.
                base.OnEventNotifyLogout(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventNotifyLogoutParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // A throw during logout handling still produces a logout response, carrying the
                // Nack result.
                e.Response = new devResNotifyLogout.DevResExtNotifyLogout();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyLogout Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Local function version applied to the logout reply in either case.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 「アカウントマップ取得」イベントの受信を行います。
        /// </summary>
        /// <param name="sender">イベントの送信元オブジェクト。</param>
        /// <param name="e">イベント引数。</param>
        private void OnEventGetAccountMap(object sender, devExt.DevExtGetAccountMapEventArgs e)
        {
            // Account-map request arguments, built per event with the caller's address and
            // version.
            GetAccountMapEventArgs eventArgs = new GetAccountMapEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                //受信したデータをデシリアライズする
                eventArgs.Request = Convert.EventGetAccountMapParameter.ToReqSdkIF(e.Request);

                // The account map returned is whatever the base handler puts in
                // eventArgs.Response.
                base.OnEventGetAccountMap(this, eventArgs);
                //返却値をシリアライズして返却する
                e.Response = Convert.EventGetAccountMapParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // On failure, an empty account-map response carrying the application-error result
                // is returned.
                e.Response = new devResGetAccountMap.DevResExtGetAccountMap();
                //Nackを返却する
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetAccountMap Event");

                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // Last handler in the sequence; like the others, it ends by writing the configured
                // function version onto the response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 応答パラメータ作成（アプリケーションエラー）を行います。
        /// </summary>
        /// <param name="description">エラー理由。</param>
        protected devExt.IF.Common.ResultNS.Result GetNackResultByApplicationError(String description)
        {
            // A new Result is built on every call, so no two responses share one result object.
            devExt.IF.Common.ResultNS.Result ret = new devExt.IF.Common.ResultNS.Result();
            // ResultInfo and ErrorInfo.Code are fixed strings. Every Nack built here carries the
            // same pair; only the description text differs between callers.
            ret.ResultInfo = "2";
            ret.ErrorInfo = new devExt.IF.Common.ResultNS.ErrorInfo();
            ret.ErrorInfo.Code = "1";
            // The prefix is a verbatim string, so its backslashes stay literal, while callers pass
            // regular strings in which "\\" becomes one backslash. Example: "Internal
            // exception.\\:GetData Event" arrives as "Internal exception.\:GetData Event" and is
            // appended directly after "[Detail]\".
            ret.ErrorInfo.Description = @"Application Error\\Please try again later,\or contact a system administrator.\\[Detail]\" + description;
            return ret;
        }


        #endregion

        #region プロパティ

        /// <summary>
        /// ファンクションバージョン情報を取得します。
        /// </summary>
        public override OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Reads the manager's setting on each access, so a changed setting shows up on the
            // next read.
            get
            {
                // A new SDK object is filled field by field on every get. Callers who modify the
                // returned value do not change the manager's setting, and two reads return
                // separate objects.
                OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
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
