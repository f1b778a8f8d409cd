/*
 * Connects a MessageAuthBrowser 3.6 MainControlManager to the SDK-facing events of DevReqManager.
 * StartReceiveEventControl starts the manager and attaches fifteen private handlers to its device
 * events. StopReceiveEventControl stops the manager and detaches the same fifteen handlers. Each
 * handler copies the caller's IP address and function version into a new SDK event-args object,
 * converts the device request with the matching Event...Parameter class, calls the same-named
 * overload that takes the SDK args, and converts the answer back into the device response.
 * Failures become an application-error NACK, and each reply is stamped with the manager's
 * configured function version; NotifyCloseScreen has no reply.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Convert;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V3_6.Receive
{
    /// <summary>
    /// 認証要求クラス
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// メインクラス
        /// </summary>
        private OpenAPISDK.MessageAuthBrowser3_6Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="main"></param>
        public Receive(OpenAPISDK.MessageAuthBrowser3_6Library.MainControlManager main)
        {
            // Stores the manager used everywhere else. Start and stop go through it, its events
            // are subscribed, and its DeviceCommunicationSetting supplies the version stamped on
            // replies and returned by FunctionVersion. The instance is kept exactly as passed in.
            m_Main = main;
        }

        /// <summary>
        /// イベント受信を開始し、キャッシュの作成も行います。
        /// </summary>
        /// <param name="isCreateCache">キャッシュする場合は true、キャッシュしない場合は false を指定します。</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The manager is started before the handlers are attached. With the default event
            // accessors, a second call without StopReceiveEventControl in between attaches every
            // handler again, so each device event would run its handler twice.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each subscription pairs one device event with the private handler of the same name
            // below. This set must match the set removed in StopReceiveEventControl one for one,
            // or a handler stays attached after stopping.
            m_Main.EventAuthenticate += new OpenAPISDK.MessageAuthBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new OpenAPISDK.MessageAuthBrowser3_6Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new OpenAPISDK.MessageAuthBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new OpenAPISDK.MessageAuthBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect += new OpenAPISDK.MessageAuthBrowser3_6Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation += new OpenAPISDK.MessageAuthBrowser3_6Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket += new OpenAPISDK.MessageAuthBrowser3_6Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket += new OpenAPISDK.MessageAuthBrowser3_6Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter += new OpenAPISDK.MessageAuthBrowser3_6Library.NotifyCounterEventHandler(OnEventNotifyCounter);
            m_Main.EventNotifyCloseScreen += new OpenAPISDK.MessageAuthBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication += new OpenAPISDK.MessageAuthBrowser3_6Library.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration += new OpenAPISDK.MessageAuthBrowser3_6Library.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo += new OpenAPISDK.MessageAuthBrowser3_6Library.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout += new OpenAPISDK.MessageAuthBrowser3_6Library.NotifyLogoutEventHandler(OnEventNotifyLogout);
            m_Main.EventGetAccountMap += new OpenAPISDK.MessageAuthBrowser3_6Library.GetAccountMapEventHandler(OnEventGetAccountMap);
        }

        /// <summary>
        /// イベント受信を開始します。
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // This parameterless form passes false to the overload above, so it receives events
            // without creating a cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント受信を終了します。
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Stops the manager and then detaches the handlers. Removing with a freshly built
            // delegate works because two delegates are equal when they share target and method.
            // Each -= therefore cancels one earlier += made by this object.
            m_Main.StopReceiveEventControl();

            m_Main.EventAuthenticate -= new OpenAPISDK.MessageAuthBrowser3_6Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new OpenAPISDK.MessageAuthBrowser3_6Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new OpenAPISDK.MessageAuthBrowser3_6Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new OpenAPISDK.MessageAuthBrowser3_6Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect -= new OpenAPISDK.MessageAuthBrowser3_6Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation -= new OpenAPISDK.MessageAuthBrowser3_6Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket -= new OpenAPISDK.MessageAuthBrowser3_6Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket -= new OpenAPISDK.MessageAuthBrowser3_6Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter -= new OpenAPISDK.MessageAuthBrowser3_6Library.NotifyCounterEventHandler(OnEventNotifyCounter);
            m_Main.EventNotifyCloseScreen -= new OpenAPISDK.MessageAuthBrowser3_6Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication -= new OpenAPISDK.MessageAuthBrowser3_6Library.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration -= new OpenAPISDK.MessageAuthBrowser3_6Library.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo -= new OpenAPISDK.MessageAuthBrowser3_6Library.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout -= new OpenAPISDK.MessageAuthBrowser3_6Library.NotifyLogoutEventHandler(OnEventNotifyLogout);
            m_Main.EventGetAccountMap -= new OpenAPISDK.MessageAuthBrowser3_6Library.GetAccountMapEventHandler(OnEventGetAccountMap);
        }

        /// <summary>
        /// Authenticateイベントを処理します。
        /// </summary>
        private void OnEventAuthenticate(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtAuthenticateEventArgs e)
        {
            // Every request handler has the same shape: build the SDK args, convert the request,
            // call the SDK-side overload, convert its Response back, and stamp the version in
            // finally. The IP address and version fields are read from e before the try, so an
            // exception while reading them leaves the handler without a NACK being built.
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The version is copied field by field into a new SDK-side FunctionVersion. The SDK
            // args therefore hold their own object of the SDK type rather than the device
            // library's type.
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // ToReqSdkIF maps the device request into the SDK request type. Anything it throws
                // is caught below and answered with a NACK.
                eventArgs.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // Only the Authenticate handler does this. FileStream is assigned straight from
                // the device request after conversion, so the SDK request holds the device
                // request's own value regardless of what the converter left in that property.
                eventArgs.Request.FileStream = e.Request.FileStream;

                // The argument type AuthenticateEventArgs selects the other OnEventAuthenticate
                // overload, not this private handler, so this is not recursion. Whatever that call
                // leaves in eventArgs.Response is what the next step converts.
                OnEventAuthenticate(this, eventArgs);

                // The device receives only this converted Response. An exception thrown by
                // ToResMessage also falls into the NACK path below.
                e.Response = EventAuthenticateParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                // A fresh response object is created, so the NACK does not depend on anything
                // assigned to e.Response before the exception.
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // アプリケーションエラー
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only ex.Message goes to the log, at Fatal level, together with m_MFPLogInfo. The
                // device learns only the fixed NACK text, not the exception itself.
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // This runs on both the success path and the NACK path and overwrites any
                // FunctionVersion the converter set. The reply therefore carries the manager's
                // configured version instead of one echoed from the request.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetControlDataイベントを処理します。
        /// </summary>
        private void OnEventGetControlData(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtGetControlDataEventArgs e)
        {
            // GetControlData follows the Authenticate pattern without the FileStream copy. The SDK
            // args receive the device IP and a copied FunctionVersion.
            GetControlDataEventArgs eventArgs = new GetControlDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // This calls the overload taking GetControlDataEventArgs. The Response it leaves
                // on eventArgs is converted back by the same parameter class that converted the
                // request.
                OnEventGetControlData(this, eventArgs);

                e.Response = EventGetControlDataParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // The detail text names the event, so a NACK seen on the device shows which
                // handler failed; the rest of the message comes from
                // GetNackResultByApplicationError.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // As in every request/response handler here, the version stamp is applied last. It
                // also covers the NACK response created in catch.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetDataイベントを処理します。
        /// </summary>
        private void OnEventGetData(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtGetDataEventArgs e)
        {
            // GetData is handled with the common pattern. Only the converter classes and the
            // detail text passed to GetNackResultByApplicationError differ from the other
            // handlers.
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                // The SDK-side GetData overload sees eventArgs only; e and its device-library
                // types never reach it directly.
                OnEventGetData(this, eventArgs);

                e.Response = EventGetDataParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetScreenイベントを処理します。
        /// </summary>
        private void OnEventGetScreen(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtGetScreenEventArgs e)
        {
            // GetScreen uses the common pattern. EventGetScreenParameter converts in both
            // directions, so a change to the SDK GetScreen types has to be matched in both its
            // ToReqSdkIF and ToResMessage.
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                OnEventGetScreen(this, eventArgs);

                e.Response = EventGetScreenParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ConfirmConnectイベントを処理します。
        /// </summary>
        private void OnEventConfirmConnect(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtConfirmConnectEventArgs e)
        {
            // ConfirmConnect uses the common pattern. The IP address given to the SDK args is the
            // one the device library placed on e, passed on unchanged.
            ConfirmConnectEventArgs eventArgs = new ConfirmConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventConfirmConnectParameter.ToReqSdkIF(e.Request);

                OnEventConfirmConnect(this, eventArgs);

                e.Response = EventConfirmConnectParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmConnect Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetFunctionLimitationイベントを処理します。
        /// </summary>
        private void OnEventGetFunctionLimitation(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtGetFunctionLimitationEventArgs e)
        {
            // For GetFunctionLimitation, the request's version is what the SDK side sees. The
            // reply's version is replaced by the configured one in finally, so the two values can
            // differ.
            GetFunctionLimitationEventArgs eventArgs = new GetFunctionLimitationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);

                OnEventGetFunctionLimitation(this, eventArgs);

                e.Response = EventGetFunctionLimitationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetFunctionLimitation Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetCounterTicketイベントを処理します。
        /// </summary>
        private void OnEventGetCounterTicket(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtGetCounterTicketEventArgs e)
        {
            // Counter-ticket retrieval is handled like the other requests. It shares no state in
            // this class with the ReturnCounterTicket handler below; each converts and answers
            // only its own request.
            GetCounterTicketEventArgs eventArgs = new GetCounterTicketEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetCounterTicketParameter.ToReqSdkIF(e.Request);

                OnEventGetCounterTicket(this, eventArgs);

                e.Response = EventGetCounterTicketParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetCounterTicket Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ReturnCounterTicketイベントを処理します。
        /// </summary>
        private void OnEventReturnCounterTicket(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtReturnCounterTicketEventArgs e)
        {
            // ReturnCounterTicket uses the common pattern. A failure anywhere from conversion to
            // the callback produces a NACK naming ReturnCounterTicket and a Fatal log entry.
            ReturnCounterTicketEventArgs eventArgs = new ReturnCounterTicketEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);

                OnEventReturnCounterTicket(this, eventArgs);

                e.Response = EventReturnCounterTicketParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ReturnCounterTicket Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCounterイベントを処理します。
        /// </summary>
        private void OnEventNotifyCounter(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtNotifyCounterEventArgs e)
        {
            // Although named a notification, NotifyCounter carries a Request and a Response here.
            // It gets the full convert, call, convert-back and NACK handling, unlike
            // NotifyCloseScreen.
            NotifyCounterEventArgs eventArgs = new NotifyCounterEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventNotifyCounterParameter.ToReqSdkIF(e.Request);

                OnEventNotifyCounter(this, eventArgs);

                e.Response = EventNotifyCounterParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCounter Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyCloseScreenイベントを処理します。
        /// </summary>
        private void OnEventNotifyCloseScreen(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // This event carries a Report instead of a Request and has no response. The version is
            // read from e.Report, nothing is sent back, and there is no finally step to stamp a
            // version.
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Any exception from the conversion or the SDK-side overload is discarded here. No log
            // entry is written and no reply is produced.
            try
            {
                // The Report is converted with ToReqSdkIF like the requests, but it is stored in
                // eventArgs.Report.
                eventArgs.Report = EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);

                OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception)
            {
                // 何もしない。
            }
        }

        /// <summary>
        /// SetDefaultApplicationイベントを処理します。
        /// </summary>
        private void OnEventSetDefaultApplication(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtSetDefaultApplicationEventArgs e)
        {
            // SetDefaultApplication uses the common pattern. A failure is logged with the
            // exception message and answered with a NACK naming SetDefaultApplication.
            SetDefaultApplicationEventArgs eventArgs = new SetDefaultApplicationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);

                OnEventSetDefaultApplication(this, eventArgs);

                e.Response = EventSetDefaultApplicationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetDefaultApplication Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetUserConfigurationイベントを処理します。
        /// </summary>
        private void OnEventGetUserConfiguration(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtGetUserConfigurationEventArgs e)
        {
            // GetUserConfiguration uses the common pattern. What the device receives on success is
            // exactly what EventGetUserConfigurationParameter.ToResMessage builds from the SDK
            // response, plus the configured version.
            GetUserConfigurationEventArgs eventArgs = new GetUserConfigurationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);

                OnEventGetUserConfiguration(this, eventArgs);

                e.Response = EventGetUserConfigurationParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetUserConfiguration Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// SetMyPanelInfoイベントを処理します。
        /// </summary>
        private void OnEventSetMyPanelInfo(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtSetMyPanelInfoEventArgs e)
        {
            // SetMyPanelInfo uses the common pattern. The request is converted before the SDK-side
            // overload runs, so a conversion failure answers with a NACK without that overload
            // being called.
            SetMyPanelInfoEventArgs eventArgs = new SetMyPanelInfoEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);

                OnEventSetMyPanelInfo(this, eventArgs);

                e.Response = EventSetMyPanelInfoParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetMyPanelInfo Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NotifyLogoutイベントを処理します。
        /// </summary>
        private void OnEventNotifyLogout(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtNotifyLogoutEventArgs e)
        {
            // NotifyLogout, like NotifyCounter, has a Response. It goes through the full
            // request/response path, including the NACK and version stamp.
            NotifyLogoutEventArgs eventArgs = new NotifyLogoutEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventNotifyLogoutParameter.ToReqSdkIF(e.Request);

                OnEventNotifyLogout(this, eventArgs);

                e.Response = EventNotifyLogoutParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtNotifyLogoutNS.DevResExtNotifyLogout();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyLogout Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// GetAccountMapイベントを処理します。
        /// </summary>
        private void OnEventGetAccountMap(object sender, OpenAPISDK.MessageAuthBrowser3_6Library.DevExtGetAccountMapEventArgs e)
        {
            // GetAccountMap is the last subscribed handler. Adding another event needs a handler
            // of this shape plus matching += and -= lines in the start and stop methods.
            GetAccountMapEventArgs eventArgs = new GetAccountMapEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                eventArgs.Request = EventGetAccountMapParameter.ToReqSdkIF(e.Request);

                OnEventGetAccountMap(this, eventArgs);

                e.Response = EventGetAccountMapParameter.ToResMessage(eventArgs.Response);
            }
            catch (Exception ex)
            {
                e.Response = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetAccountMap Event");
                // ログクラスを使用して、ログを記録
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// アプリケーションエラー時のResult引数を作成する
        /// </summary>
        /// <param name="description">ErrorInfo.Description</param>
        /// <returns>Result引数</returns>
        protected OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on each call, so handlers never share or modify a common NACK
            // object.
            OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result result = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.Result();
            // ResultInfo and ErrorInfo.Code are set to the fixed strings "2" and "1" for every
            // application error. Only Description varies between callers.
            result.ResultInfo = "2";

            result.ErrorInfo = new OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // Each doubled backslash in the literals becomes one backslash character in the text,
            // and the caller's description is appended after the [Detail] part. For example, the
            // GetData handler's argument yields a Description ending in [Detail]\Internal
            // exception.\:GetData Event.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            return result;
        }

        /// <summary>
        /// FunctionVersionの情報を取得します。
        /// </summary>
        public override OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Each read builds a new SDK FunctionVersion from the four fields of the manager's
                // configured version. Setting properties on the returned object does not change
                // that configuration. This is the same source the handlers stamp onto replies in
                // their finally blocks.
                OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion obj =
                        new OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                obj.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                obj.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                obj.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                obj.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;

                return obj;
            }
        }
    }
}
