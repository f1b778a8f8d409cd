/*
 * Connects device requests from the 2.1 message library to the application events of
 * DevReqManager, using the library main control that BindAuth2_1 creates once and also hands to
 * the Sequence sender. Start subscribes one private handler to each of sixteen events on that main
 * control, and Stop removes them. Each handler except NotifyCloseScreen takes the same path: copy
 * the request's function version into a new SDK FunctionVersion, convert the device request with
 * its Event…Parameter class, call the matching base class method, and convert the application's
 * response back. If any of these steps throws, the handler replies with a result from
 * GetNackResultByApplicationError and logs the exception. A finally block then writes the
 * configured function version into the reply, while NotifyCloseScreen only forwards a report and
 * builds no reply.
 */
using System;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Convert;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V2_1.Receive
{
    using DRADEVIO.OpenAPISDK.MessageAuth2_1Library;
    /// <summary>
    /// メッセージ認証デバイスリクエストV2.1クラスです。
    /// </summary>
    class Receive : DevReqManager
    {
        /// <summary>
        /// Source of device events, communication settings and the version written into every
        /// reply.
        /// </summary>
        private MainControlManager m_Main;			// MainControlManager

        /// <summary>
        /// Receiveクラスのコンストラクタです。
        /// </summary>
        /// <param name="main">MainControlManager</param>
        public Receive(MainControlManager main)
        {
            // Keeps the main control for the lifetime of this object. All event subscriptions and
            // the reply version depend on it.
            m_Main = main;
        }

        /// <summary>
        /// デバイスからのリクエストを待ち受けます。
        /// </summary>
        /// <param name="isCreateCache">初回キャッシュ作成フラグ</param>
        #region StartReceiveEventControl(bool isCreateCache)
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The main control is started before the event handlers are attached. Each call adds
            // one more subscription per event, so calling this twice without a Stop in between
            // makes each handler run twice for one device message.
            m_Main.StartReceiveEventControl(isCreateCache);

            // DevExtAuthenticate
            m_Main.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);

            // GetControlData
            m_Main.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);

            // GetData
            m_Main.EventGetData += new GetDataEventHandler(OnEventGetData);

            // GetScreen
            m_Main.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);

            // ConfirmConnect
            m_Main.EventConfirmConnect += new ConfirmConnectEventHandler(OnEventConfirmConnect);

            // GetFunctionLimitation
            m_Main.EventGetFunctionLimitation += new GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);

            // GetCounterTicket
            m_Main.EventGetCounterTicket += new GetCounterTicketEventHandler(OnEventGetCounterTicket);

            // ReturnCounterTicket
            m_Main.EventReturnCounterTicket += new ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);

            // NotifyCounter
            m_Main.EventNotifyCounter += new NotifyCounterEventHandler(OnEventNotifyCounter);

            // NotifyCloseScreen
            m_Main.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

            // SetDefaultApplication
            m_Main.EventSetDefaultApplication += new SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);

            // GetUserConfiguration
            m_Main.EventGetUserConfiguration += new GetUserConfigurationEventHandler(OnEventGetUserConfiguration);

            // SetMyPanelInfo
            m_Main.EventSetMyPanelInfo += new SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);

            // NotifyLogout
            m_Main.EventNotifyLogout += new NotifyLogoutEventHandler(OnEventNotifyLogout);

            // GetAccountMap
            m_Main.EventGetAccountMap += new GetAccountMapEventHandler(OnEventGetAccountMap);

            // NotifyScreenData
            m_Main.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }
        #endregion

        /// <summary>
        /// デバイスからのリクエストを待ち受けます。
        /// </summary>
        #region StartReceiveEventControl()
        public override void StartReceiveEventControl()
        {
            // The parameterless form always passes false for the first-time cache creation flag.
            this.StartReceiveEventControl(false);
        }
        #endregion
		
        #region StopReceiveEventControl()
        /// <summary>
        /// The main control is stopped first, and the handlers are detached afterwards, for the
        /// same sixteen events that Start attaches. Both lists have to name the same events. An
        /// event listed only in Start keeps its handler after Stop, and an event listed only here
        /// removes nothing.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Each removal below uses a new delegate instance. This still detaches the handler,
            // because delegates compare equal when their target object and method match. One
            // removal undoes one earlier subscription.
            m_Main.StopReceiveEventControl();

            // DevExtAuthenticate
            m_Main.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);

            // GetControlData
            m_Main.EventGetControlData -= new GetControlDataEventHandler(OnEventGetControlData);

            // GetData
            m_Main.EventGetData -= new GetDataEventHandler(OnEventGetData);

            // GetScreen
            m_Main.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);

            // ConfirmConnect
            m_Main.EventConfirmConnect -= new ConfirmConnectEventHandler(OnEventConfirmConnect);

            // GetFunctionLimitation
            m_Main.EventGetFunctionLimitation -= new GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);

            // GetCounterTicket
            m_Main.EventGetCounterTicket -= new GetCounterTicketEventHandler(OnEventGetCounterTicket);

            // ReturnCounterTicket
            m_Main.EventReturnCounterTicket -= new ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);

            // NotifyCounter
            m_Main.EventNotifyCounter -= new NotifyCounterEventHandler(OnEventNotifyCounter);

            // NotifyCloseScreen
            m_Main.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);

            // SetDefaultApplication
            m_Main.EventSetDefaultApplication -= new SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);

            // GetUserConfiguration
            m_Main.EventGetUserConfiguration -= new GetUserConfigurationEventHandler(OnEventGetUserConfiguration);

            // SetMyPanelInfo
            m_Main.EventSetMyPanelInfo -= new SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);

            // NotifyLogout
            m_Main.EventNotifyLogout -= new NotifyLogoutEventHandler(OnEventNotifyLogout);

            // GetAccountMap
            m_Main.EventGetAccountMap -= new GetAccountMapEventHandler(OnEventGetAccountMap);

            // NotifyScreenData
            m_Main.EventNotifyScreenData -= new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }
        #endregion

        #region DevExtAuthenticate

        /// <summary>
        /// Deviceから要求の受信処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">DevExtAuthenticate受信クラス</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // New event arguments are built for each message, so nothing from an earlier request
            // reaches the application's view of this one.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            // The device's IPAddress goes to the application unchanged, and nothing in this class
            // checks or rewrites it.
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            // The four fields are copied one by one into the SDK FunctionVersion created above.
            // The FunctionVersion getter at the end of this class copies the same four fields,
            // taking them from the settings instead of from a request.
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            // At this point eventArgs.FunctionVersion holds the version the device sent. The reply
            // gets a different value: the finally block writes the version from the communication
            // settings into it, not this one.
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

                      

            // The version fields above are copied outside the try block. A failure while reading
            // them is therefore not turned into an error reply, and it leaves this method.
            // Everything from the conversion onward is covered by the catch and always ends with a
            // reply to the device.
            try
            {
                //電文変換
                eventArgs.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                //ストリームオブジェクト
                eventArgs.Request.FileStream = e.Request.FileStream;

                //イベントハンドラを実行する
                base.OnEventAuthenticate(this, eventArgs);

                //電文変換
                e.Response = EventAuthenticateParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // A new response object replaces whatever the conversion or handler may have left
                // half built. The device receives only the error result and the version set in
                // finally.
                e.Response = new DevResExtAuthenticate();
                // For example, each "\\" in the literal is a single backslash at run time. The
                // Description of this reply therefore ends with "[Detail]", one backslash, and
                // then "Internal exception.\:Authenticate Event".
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region GetControlData

        /// <summary>
        /// GetControlData処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">GetControlDataEventArgs受信クラス</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // The incoming request version is copied field by field into the application's own
            // FunctionVersion type, because the device message and the application interface use
            // different types.
            GetControlDataEventArgs eventArgs = new GetControlDataEventArgs();
            // As in every handler here, the address reaches the application exactly as the library
            // reported it on the incoming event arguments.
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // From here on, the device still gets a GetControlData reply if
            // EventGetControlDataParameter, the base class handler or the conversion of
            // eventArgs.Response throws.
            try
            {
                //電文変換
                eventArgs.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventGetControlData(this, eventArgs);

                //電文変換
                e.Response = EventGetControlDataParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // The reply object must be of this event's own type, DevResExtGetControlData. Each
                // other handler builds its own response type at the same point in its catch block.
                e.Response = new DevResExtGetControlData();
                // The text after the colon names the event, so the log and the device message show
                // which handler failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region GetData

        /// <summary>
        /// GetData処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">GetDataEventArgs受信クラス</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // GetData follows the common path: EventGetDataParameter converts in both directions,
            // and DevResExtGetData is the reply type.
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The base class method gets this Receive object as its sender argument, not the
            // sender that the library passed in.
            try
            {
                //電文変換
                eventArgs.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventGetData(this, eventArgs);

                //電文変換
                e.Response = EventGetDataParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // If converting the request, running the handler or converting the response
                // throws, the device gets this new reply rather than a partly filled one.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region GetScreen

        /// <summary>
        /// GetScreen処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">GetScreenEventArgs受信クラス</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // GetScreen builds its arguments the same way, and its request and response go through
            // EventGetScreenParameter.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The steps inside the try block depend on their order. eventArgs.Request is set
            // before the base call, and eventArgs.Response is read for conversion only after that
            // call returns.
            try
            {
                //電文変換
                eventArgs.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventGetScreen(this, eventArgs);

                //電文変換
                e.Response = EventGetScreenParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // On failure the reply holds no screen content from the application. This method
                // fills in only Result, set next, and FunctionVersion, set in finally.
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region ConfirmConnect
        /// <summary>
        /// ConfirmConnect処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">ConfirmConnectEventArgs受信クラス</param>
        private void OnEventConfirmConnect(object sender, DevExtConfirmConnectEventArgs e)
        {
            // ConfirmConnect uses EventConfirmConnectParameter and DevResExtConfirmConnect, with
            // the same copy of address and version as the other handlers.
            ConfirmConnectEventArgs eventArgs = new ConfirmConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The finally block runs on the success path and on the failure path. A ConfirmConnect
            // reply therefore always carries the configured version, even when the error result
            // has replaced the application's response.
            try
            {
                //電文変換
                eventArgs.Request = EventConfirmConnectParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventConfirmConnect(this, eventArgs);

                //電文変換
                e.Response = EventConfirmConnectParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                e.Response = new DevResExtConfirmConnect();
                // The description is passed to GetNackResultByApplicationError, which places it
                // after the "[Detail]" heading of a fixed message.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmConnect Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region GetFunctionLimitation
        /// <summary>
        /// GetFunctionLimitation処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">GetFunctionLimitationEventArgs受信クラス</param>
        private void OnEventGetFunctionLimitation(object sender, DevExtGetFunctionLimitationEventArgs e)
        {
            // GetFunctionLimitation builds its SDK arguments here before the conversion through
            // EventGetFunctionLimitationParameter.
            GetFunctionLimitationEventArgs eventArgs = new GetFunctionLimitationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The catch block does not rethrow. After the exception is logged, the method returns
            // normally, so the exception does not travel back to the main control that raised the
            // event.
            try
            {
                //電文変換
                eventArgs.Request = EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventGetFunctionLimitation(this, eventArgs);

                //電文変換
                e.Response = EventGetFunctionLimitationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                e.Response = new DevResExtGetFunctionLimitation();
                // Here SDKTrace.Fatal receives only exception.Message. NotifyCloseScreen, by
                // contrast, also logs the source, the declaring type and the method name.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetFunctionLimitation Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region GetCounterTicket
        /// <summary>
        /// GetCounterTicket処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">GetCounterTicketEventArgs受信クラス</param>
        private void OnEventGetCounterTicket(object sender, DevExtGetCounterTicketEventArgs e)
        {
            // A single GetCounterTicketEventArgs object carries both directions. The application
            // receives Request on it, and the code reads Response back from the same object after
            // the base call.
            GetCounterTicketEventArgs eventArgs = new GetCounterTicketEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The GetCounterTicket converter pair runs on both sides of the application call.
            // ToReqSdkIF runs before it, and ToResMessage turns the SDK response into a
            // DevResExtGetCounterTicket after it.
            try
            {
                //電文変換
                eventArgs.Request = EventGetCounterTicketParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventGetCounterTicket(this, eventArgs);

                //電文変換
                e.Response = EventGetCounterTicketParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // A new DevResExtGetCounterTicket is created here, so the error path never uses an
                // object that the converter returned.
                e.Response = new DevResExtGetCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetCounterTicket Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region ReturnCounterTicket
        /// <summary>
        /// ReturnCounterTicket処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">ReturnCounterTicketEventArgs受信クラス</param>
        private void OnEventReturnCounterTicket(object sender, DevExtReturnCounterTicketEventArgs e)
        {
            // ReturnCounterTicket copies the address and the four version fields exactly as the
            // other request handlers do.
            ReturnCounterTicketEventArgs eventArgs = new ReturnCounterTicketEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Same flow as the other request handlers: convert, call the application, convert
            // back, or reply with the error result.
            try
            {
                //電文変換
                eventArgs.Request = EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventReturnCounterTicket(this, eventArgs);

                //電文変換
                e.Response = EventReturnCounterTicketParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                e.Response = new DevResExtReturnCounterTicket();
                // The log receives exception.Message, but the device receives only the fixed text
                // that names ReturnCounterTicket. The exception's own message does not reach the
                // device.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ReturnCounterTicket Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region NotifyCounter
        /// <summary>
        /// NotifyCounter処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">NotifyCounterEventArgs受信クラス</param>
        private void OnEventNotifyCounter(object sender, DevExtNotifyCounterEventArgs e)
        {
            // NotifyCounter copies its version from e.Request, because unlike NotifyCloseScreen
            // this message carries a Request member.
            NotifyCounterEventArgs eventArgs = new NotifyCounterEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Unlike NotifyCloseScreen, this notification still gets a reply: e.Response is set on
            // the success path and on the failure path.
            try
            {
                //電文変換
                eventArgs.Request = EventNotifyCounterParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventNotifyCounter(this, eventArgs);

                //電文変換
                e.Response = EventNotifyCounterParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // The error reply for NotifyCounter is built here, and its version is added later
                // in finally.
                e.Response = new DevResExtNotifyCounter();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCounter Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region NotifyCloseScreen
        /// <summary>
        ///  NotifyCloseScreen処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">NotifyCloseScreenEventArgs受信クラス</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // The version is taken from e.Report, because this message type has no Request member.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            // The address is set the same way as in the request handlers, even though this message
            // gets no reply.
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            // This method has no finally block, and nothing here writes a FunctionVersion back, so
            // the configured version is not used for this message.
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            // This message carries a Report, not a Request, and no response is built or returned
            // to the device. A failure is only logged, with its source, declaring type and method
            // name, because there is no reply in which to report it.
            try
            {
                // 電文変換
                eventArgs.Report = EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);

                //イベントハンドラを実行する
                base.OnEventNotifyCloseScreen(this, eventArgs);

                //MFPには結果報告を返却しない
            }
            catch (Exception exception)
            {

                //SDKトレースログ出力
                SDKTrace.Fatal(
                    string.Format(
                        "Application exception occurred:" +
                        "\\Message: {0}" +
                        "\\Source : {1}" +
                        "\\Type   : {2}" +
                        "\\Name   : {3}",
                        exception.Message,
                        exception.Source,
                        exception.TargetSite.DeclaringType.FullName,
                        exception.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }
        #endregion

        #region SetDefaultApplication
        /// <summary>
        /// SetDefaultApplication処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">SetDefaultApplicationEventArgs受信クラス</param>
        private void OnEventSetDefaultApplication(object sender, DevExtSetDefaultApplicationEventArgs e)
        {
            // SetDefaultApplication builds its SDK arguments the same way and then converts the
            // request through EventSetDefaultApplicationParameter.
            SetDefaultApplicationEventArgs eventArgs = new SetDefaultApplicationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // EventSetDefaultApplicationParameter copies six members of the device request into
            // the SDK request. The reply built from eventArgs.Response carries only Result and
            // Message, and the finally block adds FunctionVersion.
            try
            {
                //電文変換
                eventArgs.Request = EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventSetDefaultApplication(this, eventArgs);

                //電文変換
                e.Response = EventSetDefaultApplicationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                e.Response = new DevResExtSetDefaultApplication();
                // The fixed error text here replaces any Message the application may have set,
                // because the reply object is new.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetDefaultApplication Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion
    
        #region GetUserConfiguration
        /// <summary>
        /// GetUserConfiguration処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">GetUserConfigurationEventArgs受信クラス</param>
        private void OnEventGetUserConfiguration(object sender, DevExtGetUserConfigurationEventArgs e)
        {
            // GetUserConfiguration follows the shared pattern, with its own argument, converter
            // and response types.
            GetUserConfigurationEventArgs eventArgs = new GetUserConfigurationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Any exception thrown while the application builds its user configuration response is
            // caught below and turned into an error reply.
            try
            {
                //電文変換
                eventArgs.Request = EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventGetUserConfiguration(this, eventArgs);

                //電文変換
                e.Response = EventGetUserConfigurationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // The error reply for GetUserConfiguration is built here, and its version is added
                // later in finally.
                e.Response = new DevResExtGetUserConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetUserConfiguration Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region SetMyPanelInfo
        /// <summary>
        /// SetMyPanelInfo処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">SetMyPanelInfoEventArgs受信クラス</param>
        private void OnEventSetMyPanelInfo(object sender, DevExtSetMyPanelInfoEventArgs e)
        {
            // SetMyPanelInfo copies the same address and version fields before the conversion
            // starts.
            SetMyPanelInfoEventArgs eventArgs = new SetMyPanelInfoEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // EventSetMyPanelInfoParameter converts the request before the base call and the
            // response after it, inside the same try block.
            try
            {
                //電文変換
                eventArgs.Request = EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventSetMyPanelInfo(this, eventArgs);

                //電文変換
                e.Response = EventSetMyPanelInfoParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // On the failure path the reply is a fresh DevResExtSetMyPanelInfo that holds only
                // the error result and the version.
                e.Response = new DevResExtSetMyPanelInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetMyPanelInfo Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region NotifyLogout
        /// <summary>
        /// NotifyLogout処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">NotifyLogoutEventArgs受信クラス</param>
        private void OnEventNotifyLogout(object sender, DevExtNotifyLogoutEventArgs e)
        {
            // NotifyLogout copies its version from e.Request, like the other handlers that send a
            // reply.
            NotifyLogoutEventArgs eventArgs = new NotifyLogoutEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // EventNotifyLogoutParameter passes only ApplicationRegistration, DeviceInformation
            // and User to the SDK request. On the way back it copies only Result into
            // DevResExtNotifyLogout, and the finally block adds the version.
            try
            {
                //電文変換
                eventArgs.Request = EventNotifyLogoutParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventNotifyLogout(this, eventArgs);

                //電文変換
                e.Response = EventNotifyLogoutParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                e.Response = new DevResExtNotifyLogout();
                // A failed logout notification still gets a reply, with the fixed error
                // description that names NotifyLogout.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyLogout Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion

        #region GetAccountMap
        /// <summary>
        /// GetAccountMap処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">GetAccountMapEventArgs受信クラス</param>
        private void OnEventGetAccountMap(object sender, DevExtGetAccountMapEventArgs e)
        {
            // GetAccountMap builds its SDK arguments here, ahead of the conversion through
            // EventGetAccountMapParameter.
            GetAccountMapEventArgs eventArgs = new GetAccountMapEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Whatever the application puts into eventArgs.Response becomes the GetAccountMap
            // reply only if both conversions and the base call complete without throwing.
            try
            {
                //電文変換
                eventArgs.Request = EventGetAccountMapParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventGetAccountMap(this, eventArgs);

                //電文変換
                e.Response = EventGetAccountMapParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // The error reply for GetAccountMap is built here, with the version added in
                // finally.
                e.Response = new DevResExtGetAccountMap();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetAccountMap Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion
        #region NotifyScreenData

        /// <summary>
        /// NotifyScreenData処理
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">NotifyScreenDataEventArgs受信クラス</param>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            // NotifyScreenData uses a Request and gets a reply like the request handlers, unlike
            // NotifyCloseScreen, which only forwards a Report.
            NotifyScreenDataEventArgs eventArgs = new NotifyScreenDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The converter, the base call and the back conversion follow the same order as in
            // every other handler that sends a reply.
            try
            {
                //電文変換
                eventArgs.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                //イベントハンドラを実行する
                base.OnEventNotifyScreenData(this, eventArgs);

                //電文変換
                e.Response = EventNotifyScreenDataParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception exception)
            {
                // The error reply for NotifyScreenData is built here, and finally writes the
                // configured version into it afterwards.
                e.Response = new DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");

                //SDKトレースログ出力
                SDKTrace.Fatal(exception.Message, m_MFPLogInfo);
            }
            finally
            {
                //ResVersion情報変換
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }
        #endregion


        /// <summary>
        /// NG結果作成
        /// </summary>
        /// <param name="description">エラー詳細</param>
        /// <returns>Result型のNG結果</returns>
        protected Result GetNackResultByApplicationError(string description)
        {
            // Builds the error result used by every request handler here except NotifyCloseScreen.
            // The result and error code values are fixed, so the device cannot tell which event
            // failed except from the detail text.
            Result result = new Result();
            // Each call builds a new Result, so error replies for different events never share one
            // object. ResultInfo is set to the same literal for every failure.
            result.ResultInfo = "2";
            // ErrorInfo is assigned before its Code and Description are written.
            result.ErrorInfo = new ErrorInfo();
            // The code is the same literal for every event, so only the Description below differs
            // between failures.
            result.ErrorInfo.Code = "1";
            // In C# source "\\" is one literal backslash character. The message sections are
            // therefore separated by two backslashes, and the lines within a section by one. The
            // caller's description is appended last, after the "[Detail]" heading.
            result.ErrorInfo.Description =
                "Application Error" +
                "\\\\" +
                "Please try again later," +
                "\\" +
                "or contact a system administrator." +
                "\\\\" +
                "[Detail]" +
                "\\" +
                description;
            // For example, the GetData handler's argument produces a Description reading
            // "Application Error", two backslashes, "Please try again later,", one backslash, "or
            // contact a system administrator.", two backslashes, "[Detail]", one backslash and
            // "Internal exception.\:GetData Event".
            return result;
        }

        #region FunctionVersion
        /// <summary>
        /// 機能バージョン
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            // The property has only a getter, so the version cannot be changed through this class.
            // It always reflects the communication settings of m_Main.
            get
            {
                // Returns a new copy on every read, so a caller changing the returned object does
                // not alter the communication settings. The four fields are read again each time
                // and follow any later change to the settings.
                FunctionVersion functionVersion = new FunctionVersion();

                // These are the same four fields the handlers copy from each incoming request,
                // read here from the settings path instead.
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                // Each finally block in this class writes the reply version from this same
                // settings path, so this getter and the replies show the same version values.
                return functionVersion;
            }
        }
        #endregion
    }
}
