/*
 * Connects the device-side message library to the upper SDK layer. The class subscribes to each
 * request event raised by the MainControlManager held in m_Main. For each incoming device request
 * it builds the matching upper-layer event argument, converts the request through the Convert
 * helper class for that event, and passes the argument to the base class's same-named OnEvent
 * method. It then converts the resulting upper-layer response back into the device response. Start
 * and Stop pair the manager's own receive start and stop with adding and removing all fifteen
 * handlers. Fourteen handlers turn any exception inside their try into an error result from
 * GetNackResultByApplicationError and then stamp the reply with the function version from the
 * manager's communication settings; the close-screen handler returns no reply.
 */
using System;

using System.Net;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

using System.Xml.Serialization;
using System.IO;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuthBrowser.V1_0.Receive
{
    /// <summary>
    /// 複合機からのリクエストを受け、上位層で処理した結果をレスポンスとして返します。
    /// </summary>
    class Receive : DevReqManager

    {
        /// <summary>
        /// MFPSettングクラス
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.MainControlManager m_Main;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Receive(DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.MainControlManager main)
        {
            // The same manager instance is the event source for every handler and the source of
            // the function version written into replies and returned by FunctionVersion. Start and
            // Stop both work on this one instance, so the -= lines in Stop remove exactly what the
            // += lines in Start added.
            m_Main = main;
        }

        /// <summary>
        /// イベント処理を開始する。
        /// </summary>
        /// <param name="isCreateCache">Cacheを生成のするかどうか</param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            //共通Libraryのイベント受信
            m_Main.StartReceiveEventControl(isCreateCache);

            //イベント
            m_Main.EventAuthenticate += new MessageAuthBrowser1_0Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Each += adds one more subscription per call. Calling this overload twice without a
            // Stop in between would run every handler twice for a single device event, and the
            // second run would overwrite the e.Response written by the first, so keep Start and
            // Stop strictly paired.
            m_Main.EventGetControlData += new MessageAuthBrowser1_0Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessageAuthBrowser1_0Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessageAuthBrowser1_0Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect += new MessageAuthBrowser1_0Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation += new MessageAuthBrowser1_0Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            // Getting and returning a counter ticket are separate events with separate handlers,
            // and each handler converts its data through its own Convert parameter class.
            m_Main.EventGetCounterTicket += new MessageAuthBrowser1_0Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket += new MessageAuthBrowser1_0Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter += new MessageAuthBrowser1_0Library.NotifyCounterEventHandler(OnEventNotifyCounter);
            // The close-screen event is wired like the others, but its handler sends nothing back
            // to the device; it only forwards the report upward.
            m_Main.EventNotifyCloseScreen += new MessageAuthBrowser1_0Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication += new MessageAuthBrowser1_0Library.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration += new MessageAuthBrowser1_0Library.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo += new MessageAuthBrowser1_0Library.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout += new MessageAuthBrowser1_0Library.NotifyLogoutEventHandler(OnEventNotifyLogout);
            // This list must match the removal list in StopReceiveEventControl line for line, or a
            // handler added here stays attached to m_Main after Stop.
            m_Main.EventGetAccountMap += new MessageAuthBrowser1_0Library.GetAccountMapEventHandler(OnEventGetAccountMap);
        }

        /// <summary>
        /// イベント処理を開始する。
        /// </summary>
        public override void StartReceiveEventControl()
        {
            //自身がEventを受け取る必要があるならtrue
            StartReceiveEventControl(false);
        }
        /// <summary>
        /// イベント処理を終了する。
        /// </summary>
        public override void StopReceiveEventControl()
        {
            //共通Libraryのイベント受信を終了
            m_Main.StopReceiveEventControl();

            //イベント
            m_Main.EventAuthenticate -= new MessageAuthBrowser1_0Library.AuthenticateEventHandler(OnEventAuthenticate);
            // Removal works with a newly created delegate because delegate equality compares the
            // target object and the method, so this new instance matches the one added in Start.
            m_Main.EventGetControlData -= new MessageAuthBrowser1_0Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MessageAuthBrowser1_0Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessageAuthBrowser1_0Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect -= new MessageAuthBrowser1_0Library.ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation -= new MessageAuthBrowser1_0Library.GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);
            m_Main.EventGetCounterTicket -= new MessageAuthBrowser1_0Library.GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket -= new MessageAuthBrowser1_0Library.ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter -= new MessageAuthBrowser1_0Library.NotifyCounterEventHandler(OnEventNotifyCounter);
            m_Main.EventNotifyCloseScreen -= new MessageAuthBrowser1_0Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication -= new MessageAuthBrowser1_0Library.SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration -= new MessageAuthBrowser1_0Library.GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo -= new MessageAuthBrowser1_0Library.SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout -= new MessageAuthBrowser1_0Library.NotifyLogoutEventHandler(OnEventNotifyLogout);
            // Any event added to Start without a matching line here keeps calling into this object
            // after Stop has told the manager to stop receiving.
            m_Main.EventGetAccountMap -= new MessageAuthBrowser1_0Library.GetAccountMapEventHandler(OnEventGetAccountMap);
        }


        /// <summary>
        /// 認証情報チェック完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">認証情報チェック完了通知</param>
        private void OnEventAuthenticate(object sender, MessageAuthBrowser1_0Library.DevExtAuthenticateEventArgs e)
        {
            //上位層の構造体に変換
            AuthenticateEventArgs UpRes = new AuthenticateEventArgs();
            // The address and the four function version fields are copied before the try block,
            // field by field, because the device-side and upper-layer FunctionVersion are
            // different types. Because these lines sit outside the try, the catch below does not
            // cover them.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // For example, a request carrying Major 1 and Minor 0 gives an upper-layer
            // FunctionVersion with Major 1 and Minor 0; ApplicationType and Special pass through
            // the same way.
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Conversion, the upper-layer call and the back conversion share one try, so a failure
            // at any of the three steps replaces the whole reply with the error result. The
            // finally then overwrites e.Response.FunctionVersion with the manager's configured
            // version on both paths.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // The file stream is assigned directly after conversion rather than through the
                // converter, so the upper-layer request refers to the same stream object as the
                // device request. This is the only handler that carries a stream across.
                UpRes.Request.FileStream =
                    e.Request.FileStream;
                //上位層でイベントハンドラを実行する。
                base.OnEventAuthenticate(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventAuthenticateParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // A fresh response object is built here instead of reusing e.Response, because the
                // failure may have happened before ToResMessage produced one. Only Result is set;
                // the other fields keep the values of a newly constructed DevResExtAuthenticate.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtAuthenticateNS.
                                    DevResExtAuthenticate();
                // The verbatim @"\" contributes a single backslash, so the detail becomes Internal
                // exception.\:Authenticate Event before GetNackResultByApplicationError wraps it
                // into the full error text.
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":Authenticate Event");
                // Only the exception message is written, at Fatal level, using the m_MFPLogInfo
                // inherited from DevReqManager. The stack trace is not logged, and the exception
                // does not propagate back to m_Main.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 認証済みユーザー取得完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">認証済みユーザー取得完了通知</param>
        private void OnEventGetControlData(object sender, MessageAuthBrowser1_0Library.DevExtGetControlDataEventArgs e)
        {
            //上位層の構造体に変換
            GetControlDataEventArgs UpRes = new GetControlDataEventArgs();
            // Follows the same flow as the authenticate handler: copy the address and version,
            // convert with EventGetControlDataParameter, call the base method, then convert
            // UpRes.Response back. No file stream is carried for this request.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Whatever version the upper layer placed in its response, the finally after the catch
            // replaces it. The device therefore always sees the version from m_Main's
            // DeviceCommunicationSetting, whether the call succeeded or failed.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventGetControlData(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventGetControlDataParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // On the error path the reply is a new DevResExtGetControlData that carries only
                // the Nack result; the finally then adds the function version.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetControlDataNS.
                                    DevResExtGetControlData();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":GetControlData Event");
                // The message is logged after the error reply has been assigned, so e.Response
                // already holds the error result when logging runs.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 印刷制御/カウンター情報通知完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">印刷制御/カウンター情報通知完了通知</param>
        private void OnEventGetData(object sender, MessageAuthBrowser1_0Library.DevExtGetDataEventArgs e)
        {
            //上位層の構造体に変換
            GetDataEventArgs UpRes = new GetDataEventArgs();
            // The request data goes through EventGetDataParameter in both directions.
            // UpRes.Response is read only after the base call returns, so the reply is whatever
            // that call leaves in it.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // If ToReqSdkIF throws, the base handler is never reached. The device then receives
            // the Nack result for GetData with no upper-layer processing.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventGetData(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventGetDataParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // The error reply type DevResExtGetData must match the type that ToResMessage
                // returns on success, because both are stored in the same e.Response property.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetDataNS.
                                    DevResExtGetData();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":GetData Event");
                // The per-event suffix in the detail string, here :GetData Event, is the only
                // thing that tells the logged failures apart in the reply text; the log line
                // itself holds only error.Message.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// スクリーン取得完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">スクリーン取得完了通知</param>
        private void OnEventGetScreen(object sender, MessageAuthBrowser1_0Library.DevExtGetScreenEventArgs e)
        {
            //上位層の構造体に変換
            GetScreenEventArgs UpRes = new GetScreenEventArgs();
            // The screen request follows the shared pattern. Its version fields are read from
            // e.Request before the try, so the request must already be populated when the event
            // fires.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // This one try wraps three calls: EventGetScreenParameter.ToReqSdkIF,
            // base.OnEventGetScreen, and ToResMessage on UpRes.Response.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventGetScreen(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventGetScreenParameter.ToResMessage(UpRes.Response);

            }
            catch (Exception error)
            {
                // A new DevResExtGetScreen replaces anything a partial success may have left in
                // e.Response, so the device never receives a half-converted screen reply.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetScreenNS.
                                    DevResExtGetScreen();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":GetScreen Event");
                // Logging happens inside the catch, so a successful screen request writes nothing
                // here.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 通信確認通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">通信確認通知</param>
        private void OnEventConfirmConnect(object sender, MessageAuthBrowser1_0Library.DevExtConfirmConnectEventArgs e)
        {
            //上位層の構造体に変換
            ConfirmConnectEventArgs UpRes = new ConfirmConnectEventArgs();
            // The connection check uses the same copy, convert, call and convert-back sequence,
            // with EventConfirmConnectParameter as the converter.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Changes to this handler should keep the response assignment inside the try, so that
            // the catch can replace it when conversion fails.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventConfirmConnectParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventConfirmConnect(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventConfirmConnectParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // The error reply for the connection check is a DevResExtConfirmConnect holding
                // only the Nack result and, after the finally, the configured version.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtConfirmConnectNS.
                                    DevResExtConfirmConnect();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":ConfirmConnect Event");
                // The exception is swallowed after logging, so the device still gets a normal
                // reply object whose Result signals the error.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機能制限情報取得完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">機能制限情報取得完了通知</param>
        private void OnEventGetFunctionLimitation(object sender, MessageAuthBrowser1_0Library.DevExtGetFunctionLimitationEventArgs e)
        {
            //上位層の構造体に変換
            GetFunctionLimitationEventArgs UpRes = new GetFunctionLimitationEventArgs();
            // The function limitation request is converted with
            // EventGetFunctionLimitationParameter. The address and version are set on UpRes before
            // conversion, so they are available to the base handler alongside the converted
            // request.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // Both the ToReqSdkIF and ToResMessage steps for function limitation run inside this
            // try, so converter exceptions also end in the Nack reply.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventGetFunctionLimitation(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventGetFunctionLimitationParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // On failure no limitation data reaches the device; the new
                // DevResExtGetFunctionLimitation carries only Result and the version.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetFunctionLimitationNS.
                                    DevResExtGetFunctionLimitation();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":GetFunctionLimitation Event");
                // As in the other handlers, only error.Message reaches SDKTrace.Fatal.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// カウンター票取得完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">カウンター票取得完了通知</param>
        private void OnEventGetCounterTicket(object sender, MessageAuthBrowser1_0Library.DevExtGetCounterTicketEventArgs e)
        {
            //上位層の構造体に変換
            GetCounterTicketEventArgs UpRes = new GetCounterTicketEventArgs();
            // Counter ticket retrieval uses EventGetCounterTicketParameter. The upper layer
            // receives the request through UpRes.Request and is expected to leave its answer in
            // UpRes.Response.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // If the base call throws, no part of the upper layer's ticket data is returned; the
            // catch builds the reply from scratch.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventGetCounterTicketParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventGetCounterTicket(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventGetCounterTicketParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // The error reply is a new DevResExtGetCounterTicket with only its Result filled
                // in.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetCounterTicketNS.
                                    DevResExtGetCounterTicket();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":GetCounterTicket Event");
                // The detail text passed above ends with :GetCounterTicket Event.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// カウンター票返却完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">カウンター票返却完了通知</param>
        private void OnEventReturnCounterTicket(object sender, MessageAuthBrowser1_0Library.DevExtReturnCounterTicketEventArgs e)
        {
            //上位層の構造体に変換
            ReturnCounterTicketEventArgs UpRes = new ReturnCounterTicketEventArgs();
            // The ticket return request is the counterpart of GetCounterTicket and is converted
            // with its own EventReturnCounterTicketParameter class.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The return-ticket flow has the same three steps, and the finally stamps the version
            // on both outcomes.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventReturnCounterTicket(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventReturnCounterTicketParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // On failure the device receives a DevResExtReturnCounterTicket holding only the
                // Nack result and the configured version.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtReturnCounterTicketNS.
                                    DevResExtReturnCounterTicket();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":ReturnCounterTicket Event");
                // The exception is logged and then discarded, so the event source sees a normal
                // return from the handler.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 印刷制御情報通知受信完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">印刷制御情報通知受信完了通知</param>
        private void OnEventNotifyCounter(object sender, MessageAuthBrowser1_0Library.DevExtNotifyCounterEventArgs e)
        {
            //上位層の構造体に変換
            NotifyCounterEventArgs UpRes = new NotifyCounterEventArgs();
            // The counter notification still expects a reply object, unlike the close-screen
            // notification further down, so it uses the full pattern with catch and finally.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // EventNotifyCounterParameter converts the request upward and turns UpRes.Response
            // back into the device reply.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventNotifyCounterParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventNotifyCounter(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventNotifyCounterParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // The error reply is a new DevResExtNotifyCounter whose Result comes from
                // GetNackResultByApplicationError.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtNotifyCounterNS.
                                    DevResExtNotifyCounter();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":NotifyCounter Event");
                // Logging uses the same inherited m_MFPLogInfo as every other handler.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// スクリーン閉通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">スクリーン閉通知</param>
        private void OnEventNotifyCloseScreen(object sender, MessageAuthBrowser1_0Library.DevExtNotifyCloseScreenEventArgs e)
        {
            //上位層の構造体に変換
            NotifyCloseScreenEventArgs UpRes = new NotifyCloseScreenEventArgs();
            // Unlike the other handlers, this event carries a Report rather than a Request, and
            // the function version is read from e.Report.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // The four version fields are copied from the report one by one, exactly as the
            // request-based handlers do.
            UpRes.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            // There is no device reply to build, so this try has no finally and no version
            // stamping. Its catch discards any exception without logging it or producing a Nack,
            // and the event source sees a normal return.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Report =
                    Convert.EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);
                //上位層でイベントハンドラを実行する。
                base.OnEventNotifyCloseScreen(this, UpRes);

                //イベントの制御部に返すレスポンスは存在しない
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// デフォルトアプリケーション設定完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">デフォルトアプリケーション設定完了通知</param>
        private void OnEventSetDefaultApplication(object sender, MessageAuthBrowser1_0Library.DevExtSetDefaultApplicationEventArgs e)
        {
            //上位層の構造体に変換
            SetDefaultApplicationEventArgs UpRes = new SetDefaultApplicationEventArgs();
            // The default application request is converted with
            // EventSetDefaultApplicationParameter. The base call receives UpRes with its address,
            // version and converted request already filled in.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // A converter or handler failure here produces the Nack reply, and the finally still
            // adds the configured version.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventSetDefaultApplication(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventSetDefaultApplicationParameter.ToResMessage(UpRes.Response);

            }
            catch (Exception error)
            {
                // The new DevResExtSetDefaultApplication carries only the Nack result in place of
                // any converted response.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtSetDefaultApplicationNS.
                                    DevResExtSetDefaultApplication();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":SetDefaultApplication Event");
                // Only the message text of the failure is written to the SDK trace.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ユーザー設定取得完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ユーザー設定取得完了通知</param>
        private void OnEventGetUserConfiguration(object sender, MessageAuthBrowser1_0Library.DevExtGetUserConfigurationEventArgs e)
        {
            //上位層の構造体に変換
            GetUserConfigurationEventArgs UpRes = new GetUserConfigurationEventArgs();
            // The user configuration request flows through EventGetUserConfigurationParameter in
            // both directions.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // UpRes.Response is converted only after base.OnEventGetUserConfiguration returns, so
            // the upper layer must have finished filling it by then.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventGetUserConfiguration(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventGetUserConfigurationParameter.ToResMessage(UpRes.Response);

            }
            catch (Exception error)
            {
                // On failure the reply is a new DevResExtGetUserConfiguration that carries just
                // the Nack result.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetUserConfigurationNS.
                                    DevResExtGetUserConfiguration();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":GetUserConfiguration Event");
                // The failure is logged at Fatal level and not rethrown.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// マイパネル情報通知完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">マイパネル情報通知完了通知</param>
        private void OnEventSetMyPanelInfo(object sender, MessageAuthBrowser1_0Library.DevExtSetMyPanelInfoEventArgs e)
        {
            //上位層の構造体に変換
            SetMyPanelInfoEventArgs UpRes = new SetMyPanelInfoEventArgs();
            // The my-panel request uses EventSetMyPanelInfoParameter and otherwise follows the
            // same pattern as the other request handlers.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // A throw from any of the three steps inside this try leads to the same catch and the
            // same Nack reply.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventSetMyPanelInfo(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventSetMyPanelInfoParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // The error reply type is DevResExtSetMyPanelInfo, matching what ToResMessage
                // returns on success.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtSetMyPanelInfoNS.
                                    DevResExtSetMyPanelInfo();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":SetMyPanelInfo Event");
                // The exception message goes to the trace, and the handler returns normally.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ログアウト情報通知受信完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">ログアウト情報通知受信完了通知</param>
        private void OnEventNotifyLogout(object sender, MessageAuthBrowser1_0Library.DevExtNotifyLogoutEventArgs e)
        {
            //上位層の構造体に変換
            NotifyLogoutEventArgs UpRes = new NotifyLogoutEventArgs();
            // Unlike the close-screen notification, the logout notification has a Request and a
            // Response, so it uses the full request-handler pattern.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // EventNotifyLogoutParameter converts the request upward and the upper-layer response
            // back.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventNotifyLogoutParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventNotifyLogout(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventNotifyLogoutParameter.ToResMessage(UpRes.Response);
            }
            catch (Exception error)
            {
                // On failure a new DevResExtNotifyLogout carries only the Nack result, followed by
                // the version that the finally adds.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtNotifyLogoutNS.
                                    DevResExtNotifyLogout();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":NotifyLogout Event");
                // The log call comes after the reply has been built, the same order as in every
                // other handler.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// アカウントマップ取得完了通知を受けた場合の処理を行う。
        /// </summary>
        /// <param name="sender">送信者</param>
        /// <param name="e">アカウントマップ取得完了通知</param>
        private void OnEventGetAccountMap(object sender, MessageAuthBrowser1_0Library.DevExtGetAccountMapEventArgs e)
        {
            //上位層の構造体に変換
            GetAccountMapEventArgs UpRes = new GetAccountMapEventArgs();
            // The account map request uses EventGetAccountMapParameter, in the last of the fifteen
            // handlers.
            UpRes.IPAddress = e.IPAddress;
            //End 認証機能バージョン
            UpRes.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            UpRes.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            UpRes.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            UpRes.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            UpRes.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            // The same try, catch and finally structure applies: any exception yields the Nack
            // reply, and the version is stamped on both outcomes.
            try
            {
                //上位層の構造体にコンバート
                UpRes.Request =
                    Convert.EventGetAccountMapParameter.ToReqSdkIF(e.Request);
                //上位層でイベントハンドラを実行する。
                base.OnEventGetAccountMap(this, UpRes);
                //End 認証機能バージョン

                //イベントの制御部に返すレスポンスに変換する
                e.Response =
                    Convert.EventGetAccountMapParameter.ToResMessage(UpRes.Response);

            }
            catch (Exception error)
            {
                // The error reply is a new DevResExtGetAccountMap whose only populated field is
                // Result.
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetAccountMapNS.
                                    DevResExtGetAccountMap();
                //エラーの場合は、Resultのみ返す
                e.Response.Result =
                    GetNackResultByApplicationError("Internal exception." + @"\" + ":GetAccountMap Event");
                // The failure is logged with the inherited m_MFPLogInfo and then swallowed.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(error.Message, m_MFPLogInfo);
            }
            finally
            {
                //End 認証機能バージョン
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        /// <summary>
        /// 渡された引数をもとにNack+結果値構造体を返す。
        /// </summary>
        /// <param name="description">エラー詳細情報</param>
        /// <returns>Nack+結果値クラス</returns>
        protected MessageAuthBrowser1_0Library.IF.Common.ResultNS.Result
            GetNackResultByApplicationError(string description)
        {
            // Builds a new Result on each call, so a handler can attach it to its own reply object
            // without affecting other replies.
            MessageAuthBrowser1_0Library.IF.Common.ResultNS.Result result =
                new MessageAuthBrowser1_0Library.IF.Common.ResultNS.Result();
            // ResultInfo and ErrorInfo.Code are fixed values. Every handler failure produces the
            // same pair, and only the Detail part of the description differs between events.
            result.ResultInfo = "2";
            result.ErrorInfo = new MessageAuthBrowser1_0Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // In these regular string literals, each pair of escaped backslashes is one backslash
            // character. For a description of Internal exception.\:GetScreen Event, the text is
            // Application Error, two backslashes, Please try again later, one backslash, or
            // contact a system administrator., two backslashes, [Detail], one backslash, and then
            // the description.
            result.ErrorInfo.Description = "Application Error\\\\"
                             + "Please try again later,\\"
                             + "or contact a system administrator.\\\\"
                             + "[Detail]\\"
                             + description;

            // The caller assigns this object to e.Response.Result, and the finally in that handler
            // later sets the response's FunctionVersion.
            return result;
        }

        /// <summary>
        /// 機能バージョン
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // The manager's current setting is read on every get rather than cached, so a change
            // to that setting shows up at the next read.
            get
            {
                // The property builds a new upper-layer object each time from the device-side
                // setting, which is a different type. Reassigning fields of the returned object
                // therefore leaves m_Main's setting unchanged.
                DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion tmp = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                tmp.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                tmp.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                tmp.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                tmp.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                // The four fields copied here are the same ones the handlers copy from incoming
                // requests, so both directions carry ApplicationType, Major, Minor and Special.
                return tmp;
            }
        }

    }
}
