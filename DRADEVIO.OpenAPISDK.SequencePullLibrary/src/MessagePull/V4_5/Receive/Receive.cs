/*
 * Connects the device events raised by a MessagePull 4.5 MainControlManager to the
 * application-facing events of DevReqManager. StartReceiveEventControl starts receiving on the
 * shared manager and then subscribes one private handler per device event. StopReceiveEventControl
 * stops the manager and removes those same handlers. Each request handler copies the device
 * message into SDK-side arguments, raises the base-class event so the application can fill
 * args.Response, and converts that response back onto the device arguments. Application
 * rejections, missing responses and exceptions become a negative Result, and the module's own
 * FunctionVersion is stamped on last. Report handlers only forward the report and log exceptions.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V4_5.Receive
{
    using System;
    using System.Reflection;

    using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtAuthenticateNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtConnectNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtDeleteObjectNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetApplicationConfigurationNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetControlDataNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetDataNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtGetScreenNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtNotifyCustomDataNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtNotifyScreenDataNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtSetPrintLimitationNS;
    using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtStartJobNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
    using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS;

    /// <summary>
    /// 受信クラスです。
    /// </summary>
    /// <remarks>
    /// <para>利用するアプリケーションのイベント処理を実装します。</para>
    /// </remarks>
    internal class Receive : DevReqManager
    {
        #region Member

        /// <summary>
        /// デバイスコントロールクラスメンバです。
        /// </summary>
        private DRADEVIO.OpenAPISDK.MessagePull4_5Library.MainControlManager m_Main;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the Receive class.
        /// デフォルトコンストラクタです。
        /// </summary>
        /// <param name="main">MainConrolManagerクラスです。</param>
        public Receive(DRADEVIO.OpenAPISDK.MessagePull4_5Library.MainControlManager main)
        {
            // The stored manager is the source of the incoming device events. It is also the
            // source of the FunctionVersion setting that each request handler stamps on its
            // response and that the FunctionVersion property copies.
            this.m_Main = main;
        }

        #endregion

        #region Method

        /// <summary>
        /// イベント受信監視を開始する
        /// </summary>
        /// <param name="isCreateCache">キャッシュ未作成のアプリからコールされる場合、<br />
        ///                             キャッシュ作成の指示を以下のように指定する。<br />
        ///                             なお、キャッシュはアプリが自分用に作成する領域。<br />
        ///                             true  : キャッシュを作成する。ネットワークからデバイス情報を取得する。<br />
        ///                             false : キャッシュを作成しない。ネットワークからデバイス情報を取得しない。<br /></param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // SDKログ出力(DEBUG)
            SDKTrace.Trace(
                 "Call " + this.GetType().Name +
                 "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);

            // Receiving is started first and the handlers are attached afterwards. The cache flag
            // is passed through unchanged, so whether a cache is created and device information
            // fetched is decided inside the manager, not in this class.
            this.m_Main.StartReceiveEventControl(isCreateCache);

            // Each += adds one delegate. Calling this method twice without StopReceiveEventControl
            // in between attaches each handler twice, so one device event would run its handler
            // twice and raise the application event twice.
            this.m_Main.EventAuthenticate += new AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetControlData += new GetControlDataEventHandler(this.OnEventGetControlData);
            this.m_Main.EventGetData += new GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen += new GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect += new ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect += new DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration += new GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus += new JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventDeleteObject += new DeleteObjectEventHandler(this.OnEventDeleteObject);
            this.m_Main.EventSetPrintLimitation += new SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
            this.m_Main.EventStartJob += new StartJobEventHandler(this.OnEventStartJob);
            this.m_Main.EventNotifyCustomData += new NotifyCustomDataEventHandler(this.OnEventNotifyCustomData);
            this.m_Main.EventNotifyCloseScreen += new NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            // This list of fourteen subscriptions must stay in step with the fourteen removals in
            // StopReceiveEventControl. A handler added here but not removed there keeps this
            // object receiving that event after stopping.
            this.m_Main.EventNotifyScreenData += new NotifyScreenDataEventHandler(this.OnEventNotifyScreenData);
        }

        /// <summary>
        /// イベント受信監視を開始する
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // The parameterless form behaves exactly like passing false. Changing the default
            // cache behaviour means changing this one argument.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// イベント受信監視を停止する
        /// </summary>
        public override void StopReceiveEventControl()
        {
            // SDKログ出力(DEBUG)
            SDKTrace.Trace(
                 "Call " + this.GetType().Name +
                 "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);

            // Stopping follows the same order as starting: the manager is told first, and then the
            // handlers are detached.
            this.m_Main.StopReceiveEventControl();

            // Removal works with a new delegate instance because delegate equality compares target
            // object and method, so this removes the subscription made by
            // StartReceiveEventControl. Removing a handler that was never added has no effect, so
            // calling Stop without Start only stops the manager.
            this.m_Main.EventAuthenticate -= new AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetControlData -= new GetControlDataEventHandler(this.OnEventGetControlData);
            this.m_Main.EventGetData -= new GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen -= new GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect -= new ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect -= new DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration -= new GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus -= new JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventDeleteObject -= new DeleteObjectEventHandler(this.OnEventDeleteObject);
            this.m_Main.EventSetPrintLimitation -= new SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
            this.m_Main.EventStartJob -= new StartJobEventHandler(this.OnEventStartJob);
            this.m_Main.EventNotifyCustomData -= new NotifyCustomDataEventHandler(this.OnEventNotifyCustomData);
            this.m_Main.EventNotifyCloseScreen -= new NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            this.m_Main.EventNotifyScreenData -= new NotifyScreenDataEventHandler(this.OnEventNotifyScreenData);
        }

        #endregion

        #region EventHandler

        /// <summary>
        /// 認証時のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            AuthenticateEventArgs args;

            // SDKログ出力(DEBUG)
            SDKTrace.Trace(
                 "Call " + this.GetType().Name +
                 "." + MethodBase.GetCurrentMethod().Name + " Method",
                 m_MFPLogInfo);

            // Of all the event handlers, only this one writes a debug trace on entry. The others
            // begin directly with building their arguments.
            args = new AuthenticateEventArgs();
            args.IPAddress = e.IPAddress;
            // The request's version is copied field by field into a new SDK-side object before the
            // try block. A missing Request or FunctionVersion therefore throws out of this handler
            // to whoever raised the event, instead of producing a negative response.
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Conversion, the base-class event and back-conversion share one try block. An
                // exception from any of them, including one thrown out of
                // base.OnEventAuthenticate, replaces the whole response with a generated negative
                // result.
                args.Request = SequencePullLibrary.MessagePull.V4_5.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // This object is passed as sender. Whatever args.Response holds when the call
                // returns is what ToResMessage converts on the next step.
                base.OnEventAuthenticate(this, args);
                // If the converted response is null, the Result access below throws, and the catch
                // path supplies a negative response in its place.
                e.Response =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventAuthenticateParameter.ToResMessage(args.Response);
                // The application's Result goes through CheckNackResultByApplication, which passes
                // a null Result through as null.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // A fresh response object is built so that nothing partly converted reaches the
                // device. Only Result is set here, and the finally block then adds the
                // FunctionVersion.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = this.GetNackResultByApplicationError(
                                                "Internal exception." + @"\" + ":Authenticate Event");
                // Only the exception message is logged, at Fatal level. The report handlers
                // additionally log source, declaring type and method name.
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after success and after the catch path alike. It overwrites any
                // FunctionVersion the converter set, so the device is told the module's configured
                // version rather than the one its request carried.
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// アプリケーションのデータ定義取得時のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Same argument-building pattern as OnEventAuthenticate, but without the entry trace.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                SequencePullLibrary.MessagePull.V4_5.Convert.EventGetControlDataParameter ecd = 
                    new SequencePullLibrary.MessagePull.V4_5.Convert.EventGetControlDataParameter();

                args.Request = SequencePullLibrary.MessagePull.V4_5.Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetControlData(this, args);
                e.Response =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventGetControlDataParameter.ToResMessage(args.Response);
                // The check runs after conversion, so it acts on the device-side Result. For
                // example, ResultInfo "2" with code "E10" leaves with code "1", while a result
                // whose ResultInfo is not "2" passes through unchanged.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                e.Response = new DevResExtGetControlData();
                // The detail text ends in ":GetControlData Event", which is the only part of the
                // generated description that tells the device which handler failed.
                e.Response.Result = this.GetNackResultByApplicationError(
                                                "Internal exception." + @"\" + ":GetControlData Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// データ取得時のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = SequencePullLibrary.MessagePull.V4_5.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);
                base.OnEventGetData(this, args);
                e.Response =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventGetDataParameter.ToResMessage(args.Response);
                // FileStream is reassigned from the application's response after conversion, so
                // the device response carries the application's own stream object whatever
                // ToResMessage placed there. A null args.Response throws here and falls into the
                // catch path.
                e.Response.FileStream = args.Response.FileStream;
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                // The fallback response has no FileStream set, so after a failure the device
                // receives only the negative Result and the version.
                e.Response = new DevResExtGetData();
                e.Response.Result = this.GetNackResultByApplicationError(
                                                "Internal exception." + @"\" + ":GetData Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 画面取得時のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = SequencePullLibrary.MessagePull.V4_5.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                base.OnEventGetScreen(this, args);
                e.Response =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventGetScreenParameter.ToResMessage(args.Response);
                // Same converter pattern as the other request handlers: the application's Result
                // is normalised before the version is stamped in finally.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                e.Response = new DevResExtGetScreen();
                // The detail text ":GetScreen Event" distinguishes this failure from the other
                // handlers in the description the device sees.
                e.Response.Result = this.GetNackResultByApplicationError(
                                                "Internal exception." + @"\" + ":GetScreen Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 接続済み通知時のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            // Connect builds its SDK-side request by hand below instead of calling a converter, so
            // new request fields must be added here explicitly.
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // 接続済み通知要求の引数設定
                args.Request = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
                // Each nested block is created only when the device sent it. A null
                // ApplicationRegistration or DeviceInformation therefore stays null in the
                // application's request instead of becoming an empty object.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration =
                        new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation =
                        new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is a plain property of the request and is copied without a null check.
                args.Request.Langcode = e.Request.Langcode;

                // Connect Event発火
                base.OnEventConnect(this, args);

                // 返却情報設定
                if (args.Response != null)
                {
                    // Connect, StartJob, NotifyCustomData and NotifyScreenData map the
                    // application's response by hand. A null args.Response is treated as a failure
                    // in the else branch.
                    e.Response = new DevResExtConnect();
                    // When the application returns no Result, Result stays null here and
                    // CheckNackResultByApplication keeps it null, so the device response then has
                    // no Result at all.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.Result();
                        // Example: the application returns ResultInfo "2", ErrorInfo Code "E01"
                        // and Description "busy". All three are copied, and the check further down
                        // rewrites the code to "1" while keeping "busy".
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo =
                                new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session is carried over by its ID only. Any other member of the
                    // application's Session object does not reach the device.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // Uses the same detail text as the catch branch, so the device cannot tell a
                    // missing application response from an exception. Only the catch branch writes
                    // a Fatal log entry.
                    e.Response = new DevResExtConnect();
                    e.Response.Result = this.GetNackResultByApplicationError(
                                                    "Internal exception." + @"\" + ":Connect Event");
                }
            }
            catch (Exception exc)
            {
                e.Response = new DevResExtConnect();
                e.Response.Result = this.GetNackResultByApplicationError(
                                                "Internal exception." + @"\" + ":Connect Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// 切断完了通知時のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report. This handler builds no device response, so it has neither a
            // fallback response nor a finally block stamping the version.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            // Report-style events take the version from e.Report rather than e.Request.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // 切断完了通知の引数設定
                args.Report = new RptDisconnect();
                // Only Node is copied from the registration, whereas Connect also copies Name and
                // No.
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration =
                        new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation =
                        new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session is copied only when present, so a report without a session reaches
                // the application with a null Session.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // Disconnect Event発火
                base.OnEventDisconnect(this, args);
            }
            catch (Exception exc)
            {
                // The exception is logged and not rethrown. The message, source, and declaring
                // type and name of the throwing method are joined with backslash separators.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:" + @"\" +
                                  "Message: {0}" + @"\" +
                                  "Source : {1}" + @"\" +
                                  "Type   : {2}" + @"\" +
                                  "Name   : {3}",
                    exc.Message, exc.Source, exc.TargetSite.DeclaringType.FullName, exc.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// ローカルアプリケーションの設定情報取得イベント（他のローカルアプリケーションから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converter output is used directly as the application's request. Unlike the
                // hand-built handlers, this one has no null checks of its own.
                args.Request =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(
                        e.Request);
                base.OnEventGetApplicationConfiguration(this, args);
                e.Response =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventGetApplicationConfigurationParameter.ToResMessage(
                       args.Response);
                // The application's Result is normalised exactly as in the other converter-based
                // handlers before the finally block adds the version.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                e.Response = new DevResExtGetApplicationConfiguration();
                // The detail text ":GetApplicationConfiguration Event" names this handler in the
                // device-visible description.
                e.Response.Result = this.GetNackResultByApplicationError(
                                                "Internal exception." + @"\" + ":GetApplicationConfiguration Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Job状態情報通知のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Job status arrives as a report, so ToRptSdkIF is used and nothing is returned to
                // the device.
                args.Report =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                base.OnEventJobStatus(this, args);
            }
            catch (Exception exc)
            {
                // Same detailed Fatal entry as OnEventDisconnect. The exception is not rethrown.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:" + @"\" +
                                  "Message: {0}" + @"\" +
                                  "Source : {1}" + @"\" +
                                  "Type   : {2}" + @"\" +
                                  "Name   : {3}",
                    exc.Message, exc.Source, exc.TargetSite.DeclaringType.FullName, exc.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// 運用情報へのオブジェクト削除イベント（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
        {
            DeleteObjectEventArgs args = new DeleteObjectEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request = SequencePullLibrary.MessagePull.V4_5.Convert.EventDeleteObjectParameter.ToReqSdkIF(e.Request);
                base.OnEventDeleteObject(this, args);
                e.Response =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventDeleteObjectParameter.ToResMessage(args.Response);
                // A "2" result from the application leaves with error code "1". Other results keep
                // whatever the converter produced.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                e.Response = new DevResExtDeleteObject();
                // The fallback replaces the converted response entirely, so nothing from a
                // half-finished conversion is sent.
                e.Response.Result = this.GetNackResultByApplicationError(
                                               "Internal exception." + @"\" + ":DeleteObject Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// プリントの制限設定依頼時のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
                base.OnEventSetPrintLimitation(this, args);
                e.Response =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventSetPrintLimitationParameter.ToResMessage(
                        args.Response);
                // Same response path as DeleteObject: conversion, then Result normalisation, then
                // the version stamp in finally.
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception exc)
            {
                e.Response = new DevResExtSetPrintLimitation();
                // The detail text ":SetPrintLimitation Event" identifies this handler in the
                // generated description.
                e.Response.Result = this.GetNackResultByApplicationError(
                                               "Internal exception." + @"\" + ":SetPrintLimitation Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Job開始要求のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The converted request is completed with the device's FileStream, so the
                // application reads the same stream object that the device request held.
                args.Request =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                
                // Filestream情報設定
                args.Request.FileStream = e.Request.FileStream;

                // StartJob Event発火
                base.OnEventStartJob(this, args);

                // 返却情報設定
                if (args.Response != null)
                {
                    // The response is mapped by hand. Only Message and Result are carried over
                    // from what the application filled in.
                    e.Response = new DevResExtStartJob();
                    // Message is copied by Value and only when present. An absent Message stays
                    // null in the device response.
                    if (args.Response.Message != null)
                    {
                        e.Response.Message = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = args.Response.Message.Value;
                    }
                    // Result and ErrorInfo are rebuilt exactly as in OnEventConnect, including the
                    // null guards on both.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo =
                                new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Normalisation happens after copying, so an application "2" reaches the
                    // device with code "1" and its original description.
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new DevResExtStartJob();
                    // A missing application response and an exception produce the same ":StartJob
                    // Event" detail text. Only the exception path is logged.
                    e.Response.Result = this.GetNackResultByApplicationError(
                                                    "Internal exception." + @"\" + ":StartJob Event");
                }
            }
            catch (Exception exc)
            {
                e.Response = new DevResExtStartJob();
                e.Response.Result = this.GetNackResultByApplicationError(
                                                "Internal exception." + @"\" + ":StartJob Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// カスタムデータ通知時のEvent（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventNotifyCustomData(object sender, DevExtNotifyCustomDataEventArgs e)
        {
            NotifyCustomDataEventArgs args = new NotifyCustomDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // The request goes through the converter, but the response is mapped by hand
                // below.
                args.Request =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                // NotifyCustomData Event発火
                base.OnEventNotifyCustomData(this, args);

                // 通知したカスタムデータに対するアプリケーションの処理結果
                if (args.Response != null)
                {
                    // Only Result is carried back for custom data. No other member of the
                    // application's response is read.
                    e.Response = new DevResExtNotifyCustomData();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo =
                                new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // When the application leaves args.Response null, the device still gets a
                    // negative Result rather than an empty response.
                    e.Response = new DevResExtNotifyCustomData();
                    e.Response.Result = this.GetNackResultByApplicationError(
                                                    "Internal exception." + @"\" + ":NotifyCustomData Event");
                }
            }
            catch (Exception exc)
            {
                e.Response = new DevResExtNotifyCustomData();
                e.Response.Result = this.GetNackResultByApplicationError(
                                                "Internal exception." + @"\" + ":NotifyCustomData Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// ローカルアプリケーションの画面クローズ通知イベント（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                // Screen-close notices are reports, so the application's event has no response to
                // map and the device receives nothing back from here.
                args.Report =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(
                        e.Report);
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception exc)
            {
                // Same detailed Fatal entry as the other report handlers. The exception is not
                // rethrown.
                SDKTrace.Fatal(
                    string.Format("Application exception occurred:" + @"\" +
                                  "Message: {0}" + @"\" +
                                  "Source : {1}" + @"\" +
                                  "Type   : {2}" + @"\" +
                                  "Name   : {3}",
                    exc.Message, exc.Source, exc.TargetSite.DeclaringType.FullName, exc.TargetSite.Name),
                    m_MFPLogInfo);
            }
        }

        /// <summary>
        /// ローカルアプリケーションの画面情報通知イベント（デバイスから本アプリケーション端末）を処理します。
        /// </summary>
        /// <param name="sender">送信元</param>
        /// <param name="e">Eventデータ</param>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                args.Request =
                    SequencePullLibrary.MessagePull.V4_5.Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                base.OnEventNotifyScreenData(this, args);
                // Screen data uses the converter for the request and hand mapping for the
                // response, carrying back only Result.
                if (args.Response != null)
                {
                    e.Response = new DevResExtNotifyScreenData();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo =
                                new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    e.Response = new DevResExtNotifyScreenData();
                    // Uses the same detail text as the catch branch, so a null application
                    // response and an exception look identical to the device.
                    e.Response.Result = this.GetNackResultByApplicationError(
                                                    "Internal exception." + @"\" + ":NotifyScreenData Event");
                }
            }
            catch (Exception exc)
            {
                e.Response = new DevResExtNotifyScreenData();
                e.Response.Result = this.GetNackResultByApplicationError(
                                                "Internal exception." + @"\" + ":NotifyScreenData Event");
                SDKTrace.Fatal(exc.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        #endregion

        #region PrivateMetod

        /// <summary>
        /// アプリケーションでのエラーのNg応答を作る
        /// </summary>
        /// <param name="description">デスクリプション</param>
        /// <returns>Ng応答</returns>
        private DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.Result
            GetNackResultByApplicationError(string description)
        {
            // A new Result is built on each call, so changing one generated response cannot affect
            // another.
            DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.Result result =
                new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.Result();
            // ResultInfo "2" with code "1" is the same pair that CheckNackResultByApplication
            // produces. Generated failures and application rejections therefore differ only in
            // their description.
            result.ResultInfo = "2";
            result.ErrorInfo =
                new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.ErrorInfo();
            result.ErrorInfo.Code = "1";
            // Example: for the detail "Internal exception.\:Connect Event" the description becomes
            // "Application Error\\Please try again later,\or contact a system
            // administrator.\\[Detail]\Internal exception.\:Connect Event", with a doubled
            // backslash wherever two separators follow each other.
            result.ErrorInfo.Description =
                "Application Error" + @"\" +
                @"\" +
                "Please try again later," + @"\" +
                "or contact a system administrator." + @"\" +
                @"\" +
                "[Detail]" + @"\" +
                description;
            return result;
        }

        /// <summary>
        /// アプリケーションからのNg応答の場合、エラーコードをアプリケーションとする。
        /// </summary>
        /// <param name="result">応答</param>
        /// <returns>加工した応答</returns>
        protected DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.Result
            CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.Result result)
        {
            // A result whose ResultInfo is "2" is a negative answer from the application, and its
            // error code is always rewritten to "1", the same code used by
            // GetNackResultByApplicationError. The device therefore sees every application
            // rejection under one application-error code, whatever code the application set. A null
            // result is returned as null, and a "2" result without an ErrorInfo is given a new one.
            if (result != null && result.ResultInfo == "2")
            {
                // The new ErrorInfo gets only its Code below, so its Description stays unset for a
                // rejection the application sent without details.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS.ErrorInfo();
                }
                // The result is changed in place and also returned. Callers assign the return
                // value back to the same Result property, so both references agree.
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        #endregion

        #region Propaty

        /// <summary>
        /// FunctionVersion関連情報を取得します。
        /// </summary>
        /// <remarks>
        /// <para>Moduleの持っている情報を取得します。</para>
        /// </remarks>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // Builds a fresh object on each read and copies the four fields from the manager's
                // setting. Changing the returned object does not change the setting, and two reads
                // give two distinct objects.
                DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion =
                    new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // Read from the same setting that each request handler's finally block stamps on
                // device responses, so the application sees the version the device is told.
                functionVersion.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return functionVersion;
            }
        }

        #endregion
    }
}
