/*
 * Bridges the version 3.5 message-authentication layer, reached through m_Main, to the events
 * inherited from DevReqManager. StartReceiveEventControl starts listening and attaches one private
 * handler per request kind. StopReceiveEventControl stops listening and detaches those same
 * handlers. A handler copies the IP address and function version into new common-library args,
 * converts the request, raises the base-class event so the upper layer fills a response, and
 * converts that response back. On any exception it substitutes a NACK from
 * GetNackResultByApplicationError and logs, and a finally block then stamps the configured
 * function version. The close-screen handler instead carries a report, returns nothing and only
 * logs.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Receive
{
    using DRADEVIO.OpenAPISDK.MessageAuth3_5Library;
    /// <summary>
    /// The only field declared in this class is m_Main. Every object built for a request lives only
    /// inside one handler call. The upper layer is reached only through the inherited OnEventXxx
    /// methods, and the inherited m_MFPLogInfo is passed with every trace call.
    /// </summary>
    internal class Receive : DevReqManager
    {

        #region m_Main
        /// <summary>
        /// MessageAuth層のMainクラス
        /// </summary>
        private MainControlManager m_Main;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// Receiveクラスのインスタンスを初期化する。
        /// </summary>
        /// <param name="main">MessageAuth層のMainクラス</param>
        public Receive(MainControlManager main)
        {
            // Only stores the reference and does not check it. No handler is attached until
            // StartReceiveEventControl runs, so anything m_Main raises before then never reaches
            // this object.
            m_Main = main;
        }
        #endregion

        #region 基底クラスのメソッドをオーバーライドする

        /// <summary>
        /// 受信待受イベントの制御を開始する。
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            //受信待受を開始
            m_Main.StartReceiveEventControl(isCreateCache);

            //下位層のイベントハンドラを登録
            m_Main.EventAuthenticate += new AuthenticateEventHandler(OnEventAuthenticate);
            // Subscribing adds to the event. Calling this method twice without
            // StopReceiveEventControl in between attaches every handler twice, so each request
            // would be converted and raised to the upper layer twice, with the second pass
            // overwriting e.Response.
            m_Main.EventGetControlData += new GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect += new ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation += new GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);

            // The counter-ticket group covers get, return and notify. Each one is answered with a
            // converted response, like the group above.
            m_Main.EventGetCounterTicket += new GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket += new ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter += new NotifyCounterEventHandler(OnEventNotifyCounter);

            // NotifyCloseScreen is the only subscription whose handler sets no response on its
            // args. All the others follow the request/response pattern.
            m_Main.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication += new SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration += new GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo += new SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout += new NotifyLogoutEventHandler(OnEventNotifyLogout);
            m_Main.EventGetAccountMap += new GetAccountMapEventHandler(OnEventGetAccountMap);
            // This is the last subscription. Any event added to this list needs a matching removal
            // in StopReceiveEventControl, or its handler stays attached after listening stops.
            m_Main.EventNotifyScreenData += new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// 受信待受イベントの制御を開始する。
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Delegates to the overload with false, so the two entry points differ only in the
            // flag handed to m_Main.StartReceiveEventControl.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// 受信待受イベントの制御を終了する。
        /// </summary>
        public override void StopReceiveEventControl()
        {
            //受信待受を終了
            m_Main.StopReceiveEventControl();

            //下位層のイベントハンドラを解除
            m_Main.EventAuthenticate -= new AuthenticateEventHandler(OnEventAuthenticate);
            // Removal works with a freshly created delegate because delegate equality compares the
            // target object and the method. The new instance therefore matches the one added in
            // StartReceiveEventControl.
            m_Main.EventGetControlData -= new GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConfirmConnect -= new ConfirmConnectEventHandler(OnEventConfirmConnect);
            m_Main.EventGetFunctionLimitation -= new GetFunctionLimitationEventHandler(OnEventGetFunctionLimitation);

            // This list must mirror the subscriptions one for one. A handler left out here keeps
            // receiving requests after Stop, and a later Start would then attach it a second time.
            m_Main.EventGetCounterTicket -= new GetCounterTicketEventHandler(OnEventGetCounterTicket);
            m_Main.EventReturnCounterTicket -= new ReturnCounterTicketEventHandler(OnEventReturnCounterTicket);
            m_Main.EventNotifyCounter -= new NotifyCounterEventHandler(OnEventNotifyCounter);

            m_Main.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventSetDefaultApplication -= new SetDefaultApplicationEventHandler(OnEventSetDefaultApplication);
            m_Main.EventGetUserConfiguration -= new GetUserConfigurationEventHandler(OnEventGetUserConfiguration);
            m_Main.EventSetMyPanelInfo -= new SetMyPanelInfoEventHandler(OnEventSetMyPanelInfo);
            m_Main.EventNotifyLogout -= new NotifyLogoutEventHandler(OnEventNotifyLogout);
            m_Main.EventGetAccountMap -= new GetAccountMapEventHandler(OnEventGetAccountMap);
            // After this line, requests of these kinds raised by m_Main no longer reach the
            // base-class events until StartReceiveEventControl is called again.
            m_Main.EventNotifyScreenData -= new NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        #region 下位層のイベント別処理

        /// <summary>
        /// 認証イベントに対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtAuthenticateEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            AuthenticateEventArgs eHandler = new AuthenticateEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // A new common-library FunctionVersion is filled field by field from the request, so
            // the upper layer works on its own object. These copies run before the try block, so
            // an exception here is not turned into a NACK and instead leaves this method to
            // whoever raised the event.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The order of steps matters. The request is converted before the raise because the
            // upper layer reads eHandler.Request, and eHandler.Response is read right after the
            // raise returns, so the upper layer must have filled it by then.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // FileStream is set after the conversion, so whatever ToReqSdkIF places there is
                // replaced by the value on the incoming request. Only the authenticate handler has
                // this extra step.
                eHandler.Request.FileStream = e.Request.FileStream;

                //AuthenticateEventの発生
                base.OnEventAuthenticate(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventAuthenticateParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text names the event, so the NACK description shows which request
                // failed. Only ex.Message is logged, not the stack trace. The finally block still
                // runs and adds the function version to this substitute response.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 操作情報要求イベントに対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtGetControlDataEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            GetControlDataEventArgs eHandler = new GetControlDataEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // Same four-field copy as in OnEventAuthenticate. The upper layer sees the requester's
            // version, while the response later carries the configured version from m_Main, so the
            // two can differ.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // No field is patched after the conversion here. Whatever ToReqSdkIF returns is what
            // the upper layer receives on eHandler.Request.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);

                //GetControlDataEventの発生
                base.OnEventGetControlData(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetControlDataParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                // The failure may come from request conversion, from the upper layer or from
                // response conversion. In every case e.Response is set to a fresh NACK object
                // here, and the finally block then sets FunctionVersion on that object.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// データ取得要求イベントに対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtGetDataEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {

            //共通ライブラリのイベントクラスのインスタンスを作成する。
            GetDataEventArgs eHandler = new GetDataEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // Each of the four fields must be copied. A field left out keeps whatever the
            // FunctionVersion constructor gives it on eHandler.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // For example, if the upper layer's GetData handler throws, ToResMessage is never
            // called. Control jumps to catch, and e.Response ends up as the GetData NACK carrying
            // the configured function version.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                //GetDataEventの発生
                base.OnEventGetData(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetDataParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                // The resulting Description is the fixed application-error prefix followed by the
                // GetData detail text passed here.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }

        }

        /// <summary>
        /// 画面表示要求イベントに対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtGetScreenEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            GetScreenEventArgs eHandler = new GetScreenEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // ApplicationType, Major, Minor and Special make up the whole version. The
            // FunctionVersion property at the end of the class copies the same four fields, but
            // reads them from the configured setting rather than from a request.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // e.Response is not touched until ToResMessage succeeds, so on the success path it is
            // exactly the converted upper-layer response.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);

                //GetScreenEventの発生
                base.OnEventGetScreen(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetScreenParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                // Each catch constructs the response class of its own event, here
                // DevResExtGetScreen, and fills only its Result. Other response fields keep their
                // constructor defaults apart from FunctionVersion, which the finally block sets.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 接続通知イベントに対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtConfirmConnectEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventConfirmConnect(object sender, DevExtConfirmConnectEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            ConfirmConnectEventArgs eHandler = new ConfirmConnectEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // The requester's version reaches the upper layer through eHandler. The reply version
            // is set separately in finally from m_Main's setting.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The base event is raised with this as sender, so upper-layer handlers see this
            // Receive object. The sender passed in by m_Main is not used by any handler here.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventConfirmConnectParameter.ToReqSdkIF(e.Request);

                //ConfirmConnectEventの発生
                base.OnEventConfirmConnect(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventConfirmConnectParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                /*
                 * 返却値：（2）Nack
                 * エラー内容：（1）アプリケーションエラー
                 * 表示文言：「Application Error\\<改行>\\Please try again later,\or contact a system administrator.\<改行>\<改行>[Detail]\Internal exception.\:ConfirmConnect Event」
                 */
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtConfirmConnectNS.DevResExtConfirmConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmConnect Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 機能制限情報取得要求に対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtGetFunctionLimitationEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventGetFunctionLimitation(object sender, DevExtGetFunctionLimitationEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            GetFunctionLimitationEventArgs eHandler = new GetFunctionLimitationEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // The copy happens before the try like every request handler, so eHandler is complete
            // apart from Request when conversion starts.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Each handler uses the Convert class of its own event in both directions: ToReqSdkIF
            // inward and ToResMessage outward. Here that class is
            // EventGetFunctionLimitationParameter.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetFunctionLimitationParameter.ToReqSdkIF(e.Request);

                //GetFunctionLimitationEventの発生
                base.OnEventGetFunctionLimitation(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetFunctionLimitationParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetFunctionLimitationNS.DevResExtGetFunctionLimitation();
                // Every catch in this class logs through SDKTrace.Fatal, so any upper-layer or
                // conversion failure appears at that level in the SDK trace together with
                // m_MFPLogInfo.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetFunctionLimitation Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// カウンタチケット取得要求イベントに対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtGetCounterTicketEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventGetCounterTicket(object sender, DevExtGetCounterTicketEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            GetCounterTicketEventArgs eHandler = new GetCounterTicketEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // The version copy is identical across the request handlers. A change to
            // FunctionVersion's fields has to be applied to every copy and to the FunctionVersion
            // property.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // This class applies no ticket logic of its own. The answer comes entirely from
            // eHandler.Response as set by the upper layer and converted back.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetCounterTicketParameter.ToReqSdkIF(e.Request);

                //GetCounterTicketEventの発生
                base.OnEventGetCounterTicket(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetCounterTicketParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetCounterTicketNS.DevResExtGetCounterTicket();
                // A NACK here carries result "2" and error code "1" via
                // GetNackResultByApplicationError. The event name in the detail text is the only
                // per-event difference.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetCounterTicket Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// カウンタチケット返却要求イベントに対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtReturnCounterTicketEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventReturnCounterTicket(object sender, DevExtReturnCounterTicketEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            ReturnCounterTicketEventArgs eHandler = new ReturnCounterTicketEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // As elsewhere, only the requester's version and IP address are placed on eHandler
            // before the try. The rest of the request arrives through conversion.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // This class does not check eHandler.Response. If the upper layer leaves it as
            // constructed, ToResMessage receives that value unchanged.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventReturnCounterTicketParameter.ToReqSdkIF(e.Request);

                //ReturnCounterTicketEventの発生
                base.OnEventReturnCounterTicket(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventReturnCounterTicketParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtReturnCounterTicketNS.DevResExtReturnCounterTicket();
                // The detail text for a returned-ticket failure follows the same Internal
                // exception pattern and ends with the event name.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ReturnCounterTicket Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// カウンタ通知要求に対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtNotifyCounterEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventNotifyCounter(object sender, DevExtNotifyCounterEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            NotifyCounterEventArgs eHandler = new NotifyCounterEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // The version is read from e.Request here. Only the close-screen handler reads it from
            // a report instead.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Although named a notification, this event still gets a response and is handled like
            // the requests, unlike NotifyCloseScreen below.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventNotifyCounterParameter.ToReqSdkIF(e.Request);

                //NotifyCounterEventの発生
                base.OnEventNotifyCounter(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventNotifyCounterParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtNotifyCounterNS.DevResExtNotifyCounter();
                // The NACK is assigned before logging. Because finally runs even if the trace call
                // throws, e.Response would already hold the NACK when the version is stamped.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCounter Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面終了通知に対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtNotifyCloseScreenEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            NotifyCloseScreenEventArgs eHandler = new NotifyCloseScreenEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // This event carries e.Report rather than e.Request. The version comes from the
            // report, and the converted report is stored in eHandler.Report.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            
            // No response is produced: there is no e.Response assignment and no finally, so
            // nothing flows back to m_Main from this handler. On failure the log line includes the
            // exception source and the declaring type and name of the method that threw, more than
            // the other handlers log.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Report = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventNotifyCloseScreenParameter.ToReqSdkIF(e.Report);

                //NotifyCloseScreenEventの発生
                base.OnEventNotifyCloseScreen(this, eHandler);
            }
            catch (Exception ex)
            {
                //ログ出力
                SDKTrace.Fatal(String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}",
                    ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), m_MFPLogInfo);
            }

        }

        /// <summary>
        /// デフォルトアプリケーション指定に対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtSetDefaultApplicationEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventSetDefaultApplication(object sender, DevExtSetDefaultApplicationEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            SetDefaultApplicationEventArgs eHandler = new SetDefaultApplicationEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // This copy is identical to the other request handlers and runs before conversion.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Only the converted Response is handed back. eHandler itself is discarded when this
            // method returns.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventSetDefaultApplicationParameter.ToReqSdkIF(e.Request);

                //SetDefaultApplicationEventの発生
                base.OnEventSetDefaultApplication(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventSetDefaultApplicationParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtSetDefaultApplicationNS.DevResExtSetDefaultApplication();
                // There is no partial-success path. A failure at any of the three steps yields
                // this same NACK.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetDefaultApplication Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ユーザー設定指示に対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtGetUserConfigurationEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventGetUserConfiguration(object sender, DevExtGetUserConfigurationEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            GetUserConfigurationEventArgs eHandler = new GetUserConfigurationEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // The requester's address and version are set on eHandler before the request body is
            // converted, so both are already in place if the upper layer is reached.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Only eHandler.Response is read back. Changes the upper layer makes to
            // eHandler.Request or other eHandler members do not reach e.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetUserConfigurationParameter.ToReqSdkIF(e.Request);

                //GetUserConfigurationEventの発生
                base.OnEventGetUserConfiguration(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetUserConfigurationParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetUserConfigurationNS.DevResExtGetUserConfiguration();
                // The detail text ends with GetUserConfiguration Event, which identifies this
                // handler in the NACK description.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetUserConfiguration Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// マイメニュー情報設定に対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtSetMyPanelInfoEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventSetMyPanelInfo(object sender, DevExtSetMyPanelInfoEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            SetMyPanelInfoEventArgs eHandler = new SetMyPanelInfoEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // The same four fields are copied again. This handler reads no other request field
            // directly.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // This handler chooses a NACK only when a step throws. Otherwise the result is
            // whatever the converted response holds.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventSetMyPanelInfoParameter.ToReqSdkIF(e.Request);

                //SetMyPanelInfoEventの発生
                base.OnEventSetMyPanelInfo(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventSetMyPanelInfoParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtSetMyPanelInfoNS.DevResExtSetMyPanelInfo();
                // The detail text for this event ends with SetMyPanelInfo Event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetMyPanelInfo Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ログアウト通知に対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtNotifyLogoutEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventNotifyLogout(object sender, DevExtNotifyLogoutEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            NotifyLogoutEventArgs eHandler = new NotifyLogoutEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // As in the other request handlers, the version comes from e.Request.FunctionVersion
            // and goes into a new common-library object.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // A logout notification is answered like a request, with a converted response and the
            // configured function version. This code makes no further call on m_Main.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventNotifyLogoutParameter.ToReqSdkIF(e.Request);

                //NotifyLogoutEventの発生
                base.OnEventNotifyLogout(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventNotifyLogoutParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtNotifyLogoutNS.DevResExtNotifyLogout();
                // The NACK for a logout failure uses the same code and prefix as every other
                // request handler.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyLogout Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// アカウント情報要求に対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtGetAccountMapEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventGetAccountMap(object sender, DevExtGetAccountMapEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            GetAccountMapEventArgs eHandler = new GetAccountMapEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // The IP address travels on eHandler alongside the converted request.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;


            // Account-map data flows only through the two converter calls; this class does not
            // inspect it.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetAccountMapParameter.ToReqSdkIF(e.Request);

                //GetAccountMapEventの発生
                base.OnEventGetAccountMap(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventGetAccountMapParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtGetAccountMapNS.DevResExtGetAccountMap();
                // The detail text names GetAccountMap so the NACK identifies this event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetAccountMap Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 追加情報通知に対する処理を行う。
        /// </summary>
        /// <param name="sender">イベント発生元</param>
        /// <param name="e">イベント情報を格納した<see cref="DevExtNotifyScreenDataEventArgs"/>クラスのインスタンス</param>
        /// <remarks>受信待受イベントの制御を開始するメソッド経由でイベントハンドラに登録される処理</remarks>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            //共通ライブラリのイベントクラスのインスタンスを作成する。
            NotifyScreenDataEventArgs eHandler = new NotifyScreenDataEventArgs();

            //下位層のイベント情報から、共通ライブラリのイベントクラスに情報を設定する。
            eHandler.IPAddress = e.IPAddress;
            // This is the last request handler and has the same shape as the others.
            eHandler.FunctionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eHandler.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eHandler.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eHandler.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eHandler.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The screen data is converted, raised and converted back exactly like the other
            // requests, despite the Notify prefix in its name.
            try
            {
                //下位層のデータ型を共通ライブラリのデータ型に変換する。
                eHandler.Request = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                //NotifyScreenDataEventの発生
                base.OnEventNotifyScreenData(this, eHandler);

                //共通ライブラリから返されたデータ型を下位層のデータ型に変換する。
                e.Response = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.MessageAuth.V3_5.Convert.EventNotifyScreenDataParameter.ToResMessage(eHandler.Response);
            }
            catch (Exception ex)
            {
                //内部エラーを上位へ通知
                e.Response = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                // On failure, this handler's NACK detail ends with NotifyScreenData Event.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");

                //ログ出力
                SDKTrace.Fatal(ex.Message, m_MFPLogInfo);

            }
            finally
            {
                //機能バージョン情報の設定
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;

            }
        }

        #endregion

        #region Responseレスポンス用のメソッド
        /// <summary>
        /// Builds a new Result on each call, so handlers never share a Result object. ResultInfo
        /// and ErrorInfo.Code carry the NACK and application-error codes described in the block
        /// comment. Description is a fixed prefix with the caller's text appended at the end. For
        /// example, with the GetData detail text, Description ends with the [Detail] marker, then a
        /// backslash, then that text. The method is protected, so subclasses can produce the same
        /// NACK for other events.
        /// </summary>
        protected MessageAuth3_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            /*
             * 返却値：（2）Nack
             * エラー内容：（1）アプリケーションエラー
             * 表示文言：「Application Error\\<改行>\\Please try again later,\or contact a system administrator.\<改行>\<改行>[Detail]\（詳細）」
             */
            //戻り値格納用変数
            MessageAuth3_5Library.IF.Common.ResultNS.Result result = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.ResultNS.Result();

            //処理結果(NACK)
            result.ResultInfo = "2";

            //エラー情報
            result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.Common.ResultNS.ErrorInfo();

            //エラー内容（アプリケーションエラー）
            result.ErrorInfo.Code = "1";

            //エラー表示（アプリケーションエラー）
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;

            // The caller assigns this to e.Response.Result. On this path ErrorInfo is always
            // present.
            return result;
        }

        /// <summary>
        /// 機能バージョン情報取得
        /// </summary>
        public override DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            // Builds a new common-library object on every read, so callers can change the returned
            // object without touching the setting. Two reads return different instances with equal
            // fields.
            get
            {
                // Reads the same configured setting that the handlers' finally blocks assign to
                // responses, so this property and those responses report the same version.
                DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                functionVersion.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                // m_Main's setting is read on each call, so a changed setting shows up on the next
                // read.
                return functionVersion;
            }
        }
        #endregion
        #endregion

    }
}
