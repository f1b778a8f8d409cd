/*
 * Bridges the message-authentication 1.1 device library to the SDK's event model. Receive attaches
 * nine handlers to the MainControlManager it was given. Each handler converts the device request
 * into SDK event arguments, passes them to the matching DevReqManager base handler, and converts
 * the SDK response it gets back into the device response. Start turns the manager's receiving on
 * before attaching the handlers, and Stop turns it off before detaching them, so the two are meant
 * to be called as a pair. Every handler falls back to a nack result from
 * GetNackResultByApplicationError when a step throws, and in all cases stamps the device's
 * configured function version on the response.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V1_1.Receive
{
    /// <summary>
    /// イベント受信の開始／終了制御(Message Auth V1.1.0対応)
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// MainControlManager（Message Auth V1.1.0対応）
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuth1_1Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main"></param>
        public Receive(DRADEVIO.OpenAPISDK.MessageAuth1_1Library.MainControlManager main)
        {
            // The manager is used to start and stop receiving, to subscribe to events and as the
            // source of the function version in every response and in the FunctionVersion
            // property, so it must not be null.
            m_Main = main;
        }

        /// <summary>
        /// イベント受信の開始
        /// </summary>
        /// <param name="isCreateCache">キャッシュの生成有無</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Receiving starts before the handlers are attached, so the manager is already running
            // when subscription happens; isCreateCache is passed through unchanged.
            m_Main.StartReceiveEventControl(isCreateCache);
            // A second Start without a Stop in between adds each handler again, and a C# event
            // then calls it twice for every request, running the base handler twice as well.
            m_Main.EventAuthenticate += new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect += new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation += new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket += new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket += new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter += new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.NotifyCounterEventHandler(OnEventNotifyCounter);
        }

        /// <summary>
        /// イベント受信の開始
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload starts receiving without creating a cache.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント受信の終了
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // Receiving stops first and the handlers are detached afterwards; removing with a
            // newly created delegate works because delegates bound to the same method and instance
            // compare equal.
            m_Main.StopReceiveEventControl();
            // Each line here must match one subscription in StartReceiveEventControl; a handler
            // added there but not removed here would keep receiving events after Stop.
            m_Main.EventAuthenticate -= new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect -= new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation -= new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket -= new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket -= new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter -= new DRADEVIO.OpenAPISDK.MessageAuth1_1Library.NotifyCounterEventHandler(OnEventNotifyCounter);
        }

        /// <summary>
        /// 認証イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventAuthenticate(object sender, DRADEVIO.OpenAPISDK.MessageAuth1_1Library.DevExtAuthenticateEventArgs e)
        {
            // The IP address and function version are copied before the try, so an exception from
            // these lines leaves the handler as it is, without a nack response and without the
            // finally block running.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // The request's version goes into a new FunctionVersion of the SDK interface type
            // field by field: ApplicationType, Major, Minor and Special.
            args.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // A new converter is created for each event; it maps e.Request to the SDK request
                // and, once the base handler returns, maps whatever args.Response then holds back
                // to the device response.
                SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventAuthenticateParameter convert = new SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventAuthenticateParameter();
                args.Request = convert.ToReqSdkIF(e.Request);
                // FileStream is assigned after conversion, so the SDK request carries the incoming
                // stream even if the converter set this member differently; the Authenticate
                // handler is the only one that does this.
                args.Request.FileStream = e.Request.FileStream;
                // The base handler receives this Receive object as sender, not the manager that
                // raised the event.
                base.OnEventAuthenticate(this, args);
                // ToResMessage runs inside the try, so a failure while converting the
                // application's response also ends in the nack path below.
                e.Response = convert.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                // The response is replaced with a new object rather than patched, so anything
                // assigned before the exception is discarded before the nack result is set.
                e.Response = new MessageAuth1_1Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // For this handler the resulting ErrorInfo.Description is Application
                // Error\\Please try again later,\or contact a system
                // administrator.\\[Detail]\Internal exception.\:Authenticate Event, since each
                // doubled backslash in a source literal stands for one character.
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:Authenticate Event");
                // Only the exception message is logged, at Fatal level, together with the
                // inherited m_MFPLogInfo; the stack trace is not passed to the logger.
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                // On both the success and the nack path, this overwrites the response's
                // FunctionVersion with the device setting's version rather than the version
                // received in the request.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面データ取得イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetControlData(object sender, DRADEVIO.OpenAPISDK.MessageAuth1_1Library.DevExtGetControlDataEventArgs e)
        {
            // GetControlData follows the Authenticate sequence with its own V1_1 converter and
            // nack suffix; nothing extra is copied onto the SDK request after conversion.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetControlDataParameter convert = new SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetControlDataParameter();
                args.Request = convert.ToReqSdkIF(e.Request);                
                base.OnEventGetControlData(this, args);
                e.Response = convert.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth1_1Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:GetControlData Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 権限情報取得イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetData(object sender, DRADEVIO.OpenAPISDK.MessageAuth1_1Library.DevExtGetDataEventArgs e)
        {
            // GetData uses the same order: copy address and version outside the try, convert, call
            // the base handler, convert back, and fall back to a nack on any exception.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetDataParameter convert = new SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetDataParameter();
                args.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, args);
                e.Response = convert.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth1_1Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:GetData Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// パネル情報取得イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetScreen(object sender, DRADEVIO.OpenAPISDK.MessageAuth1_1Library.DevExtGetScreenEventArgs e)
        {
            // GetScreen repeats the pattern; its nack detail ends in \:GetScreen Event, the only
            // part of the description that differs from one handler to the next.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetScreenParameter convert = new SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetScreenParameter();
                args.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, args);
                e.Response = convert.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth1_1Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:GetScreen Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// コネクト確認イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventConfirmConnect(object sender, DRADEVIO.OpenAPISDK.MessageAuth1_1Library.DevExtConfirmConnectEventArgs e)
        {
            // ConfirmConnect uses its own V1_1 converter; as in every handler here, the response's
            // function version comes from the device setting and not from args.
            ConfirmConnectEventArgs args = new ConfirmConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventConfirmConnectParameter convert = new SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventConfirmConnectParameter();
                args.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventConfirmConnect(this, args);
                e.Response = convert.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth1_1Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:ConfirmConnect Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機能制限情報取得イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetFunctionLimitation(object sender, DRADEVIO.OpenAPISDK.MessageAuth1_1Library.DevExtGetFunctionLimitationEventArgs e)
        {
            // This handler uses the V1_1 converter, not the V1_0 class of the same name, so the
            // tables applied are the message-authentication 1.1 ones.
            GetFunctionLimitationEventArgs args = new GetFunctionLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetFunctionLimitationParameter convert = new SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetFunctionLimitationParameter();
                args.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventGetFunctionLimitation(this, args);
                e.Response = convert.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth1_1Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:GetFunctionLimitation Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// カウンター保証残数取得イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventGetCounterTicket(object sender, DRADEVIO.OpenAPISDK.MessageAuth1_1Library.DevExtGetCounterTicketEventArgs e)
        {
            // If the base handler succeeds but ToResMessage throws, the catch still replaces the
            // whole response, so the application's answer is dropped and the device receives a
            // nack.
            GetCounterTicketEventArgs args = new GetCounterTicketEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetCounterTicketParameter convert = new SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventGetCounterTicketParameter();
                args.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventGetCounterTicket(this, args);
                e.Response = convert.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth1_1Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:GetCounterTicket Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// カウンター保証解除イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventReturnCounterTicket(object sender, DRADEVIO.OpenAPISDK.MessageAuth1_1Library.DevExtReturnCounterTicketEventArgs e)
        {
            // ReturnCounterTicket follows the same pattern; e.Response is assigned on every path
            // that reaches the finally block, either from the converter or from the catch.
            ReturnCounterTicketEventArgs args = new ReturnCounterTicketEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventReturnCounterTicketParameter convert = new SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventReturnCounterTicketParameter();
                args.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventReturnCounterTicket(this, args);
                e.Response = convert.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth1_1Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:ReturnCounterTicket Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// カウンター通知イベント
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void OnEventNotifyCounter(object sender, DRADEVIO.OpenAPISDK.MessageAuth1_1Library.DevExtNotifyCounterEventArgs e)
        {
            // NotifyCounter is handled like the others, with \:NotifyCounter Event as the suffix
            // of its nack detail.
            NotifyCounterEventArgs args = new NotifyCounterEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventNotifyCounterParameter convert = new SequenceAuthLibrary.MessageAuth.V1_1.Convert.EventNotifyCounterParameter();
                args.Request = convert.ToReqSdkIF(e.Request);
                base.OnEventNotifyCounter(this, args);
                e.Response = convert.ToResMessage(args.Response);
            }
            catch (Exception ex)
            {
                e.Response = new MessageAuth1_1Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();
                e.Response.Result = GetNackResultByApplicationError("Internal exception."
                    + "\\:NotifyCounter Event");
                CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// NackオブジェクトのGeneratorで内部で使用
        /// </summary>
        /// <param name="description">エラー詳細メッセージ</param>
        /// <returns>Result Nackレスポンス用</returns>
        protected DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on each call, so no two responses share the same Result or
            // ErrorInfo object.
            MessageAuth1_1Library.IF.Common.ResultNS.Result result = new MessageAuth1_1Library.IF.Common.ResultNS.Result();
            result.ResultInfo = "2"; //nack
            result.ErrorInfo = new MessageAuth1_1Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1"; //Application Error
            // The caller's description is appended verbatim after the fixed text, without
            // escaping, so any backslashes it contains run on in the same sequence.
            result.ErrorInfo.Description = "Application Error"
                + "\\\\Please try again later,"
                + "\\or contact a system administrator."
                + "\\\\[Detail]\\"
                + description;
            return result;
        }

        /// <summary>
        /// 機能情報(RequestDataで使用する）
        /// </summary>
        public override SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Each get builds a new SDK-type FunctionVersion from the device setting's four
            // fields, so changing the returned object leaves the device setting as it was.
            get
            {
                SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion version = new SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                version.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                version.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                version.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                version.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return version;
            }
        }

    }
}
