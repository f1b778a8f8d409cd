/*
 * Connects the 3.5 device message layer to the toolkit's event args. Receive attaches one handler
 * to each of fourteen events on the MainControlManager given to its constructor. Each handler
 * copies the device FunctionVersion into new args, converts the device message (through a Convert
 * class or by hand), calls the matching base-class method, and converts eventArgs.Response back
 * into e.Response. Request handlers send each Result through CheckNackResultByApplication, turn
 * exceptions into a NACK built by GetNackResultByApplicationError, and stamp the configured
 * FunctionVersion in a finally block. The Disconnect, JobStatus and NotifyCloseScreen handlers
 * only pass a report on and log exceptions.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Receive
{
    /// <summary>
    /// Received processing class of the external interface
    /// </summary>
    /// <remarks>
    /// 外部通信IFの受信処理クラスです。
    /// </remarks>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// Instance of managerial classes that control the common settings
        /// </summary>
        /// <remarks>
        /// 共通設定制御用を管理するクラスのインスタンス
        /// </remarks>
        private DRADEVIO.OpenAPISDK.MessagePull3_5Library.MainControlManager m_Main;
        /// <summary>
        /// Received processing class of the external interface
        /// </summary>
        /// <remarks>
        /// 外部通信IFの受信処理クラスです。
        /// </remarks>
        /// <param name="main">
        /// MFP application local class
        /// </param>
        /// <remarks>
        /// <para>MFPアプリケーション部のクラスを設定します。</para>
        /// </remarks>
        public Receive(DRADEVIO.OpenAPISDK.MessagePull3_5Library.MainControlManager main)
        {
            // The manager is stored without a null check. Every handler, both control methods and
            // the FunctionVersion getter dereference it, so main must be non-null for any of them
            // to work.
            this.m_Main = main;
        }

        /// <summary>
        /// Start control received processing.
        /// </summary>
        /// <param name="isCreateCache">
        /// Flag that cache that manage a control file cache is created
        /// </param>
        /// <remarks>
        /// <para>受信処理の制御を開始します</para>
        /// </remarks>
        /// <remarks>
        /// 制御ファイルのキャッシュを管理するキャッシュを作成するフラグ
        /// </remarks>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // The trace text is built from the runtime type name and the current method name found
            // through reflection, so a subclass shows its own type name. m_MFPLogInfo is not
            // declared in this class and is passed unchanged to every trace and fatal log call
            // below.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The manager is started before any handler is attached. If this call throws, none of
            // the subscriptions below are made. isCreateCache is passed through unchanged.
            this.m_Main.StartReceiveEventControl(isCreateCache);

            // Each += adds one delegate. Calling this method twice without StopReceiveEventControl
            // in between therefore attaches every handler twice, and each device event then runs
            // its handler once per attached delegate. The fourteen subscriptions here must match
            // the fourteen removals in StopReceiveEventControl one for one.
            this.m_Main.EventAuthenticate += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetControlData += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.GetControlDataEventHandler(this.OnEventGetControlData);
            this.m_Main.EventGetData += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.ConnectEventHandler(this.OnEventConnect);
            // Disconnect, JobStatus and NotifyCloseScreen deliver reports, not requests. Their
            // handlers read e.Report and never assign a device response.
            this.m_Main.EventDisconnect += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventDeleteObject += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.DeleteObjectEventHandler(this.OnEventDeleteObject);
            this.m_Main.EventSetPrintLimitation += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
            this.m_Main.EventStartJob += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.StartJobEventHandler(this.OnEventStartJob);
            this.m_Main.EventNotifyCustomData += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.NotifyCustomDataEventHandler(this.OnEventNotifyCustomData);
            this.m_Main.EventNotifyCloseScreen += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            // NotifyScreenData is the last subscription and also the last removal in
            // StopReceiveEventControl. A new event must be added in both places, or its handler
            // stays attached after stop or is never attached.
            this.m_Main.EventNotifyScreenData += new DRADEVIO.OpenAPISDK.MessagePull3_5Library.NotifyScreenDataEventHandler(this.OnEventNotifyScreenData);
        }

        /// <summary>
        /// Start control received processing.
        /// </summary>
        /// <remarks>
        /// <para>受信処理の制御を開始します</para>
        /// </remarks>
        public override void StartReceiveEventControl()
        {
            // The parameterless overload starts without creating the control-file cache by passing
            // false. It otherwise behaves like the overload above, including its trace line,
            // because it delegates to it.
            this.StartReceiveEventControl(false);
        }

        /// <summary>
        /// Stop control received processing.
        /// </summary>
        /// <remarks>
        /// <para>受信処理の制御を停止します</para>
        /// </remarks>
        public override void StopReceiveEventControl()
        {
            // This is the same reflective trace as in the start method, so start and stop calls
            // can be matched in the log.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            // The manager is stopped before the handlers are detached, so all fourteen stay
            // attached while this call runs.
            this.m_Main.StopReceiveEventControl();

            // A freshly created delegate works for removal because two delegates compare equal
            // when they wrap the same target instance and the same method. Each -= removes one
            // matching entry. Removing a handler that was never added leaves the event as it was,
            // so calling stop without start does not throw here.
            this.m_Main.EventAuthenticate -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.AuthenticateEventHandler(this.OnEventAuthenticate);
            this.m_Main.EventGetControlData -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.GetControlDataEventHandler(this.OnEventGetControlData);
            this.m_Main.EventGetData -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.GetDataEventHandler(this.OnEventGetData);
            this.m_Main.EventGetScreen -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.GetScreenEventHandler(this.OnEventGetScreen);
            this.m_Main.EventConnect -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.ConnectEventHandler(this.OnEventConnect);
            this.m_Main.EventDisconnect -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.DisconnectEventHandler(this.OnEventDisconnect);
            this.m_Main.EventGetApplicationConfiguration -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.GetApplicationConfigurationEventHandler(this.OnEventGetApplicationConfiguration);
            this.m_Main.EventJobStatus -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.JobStatusEventHandler(this.OnEventJobStatus);
            this.m_Main.EventDeleteObject -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.DeleteObjectEventHandler(this.OnEventDeleteObject);
            this.m_Main.EventSetPrintLimitation -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.SetPrintLimitationEventHandler(this.OnEventSetPrintLimitation);
            this.m_Main.EventStartJob -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.StartJobEventHandler(this.OnEventStartJob);
            this.m_Main.EventNotifyCustomData -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.NotifyCustomDataEventHandler(this.OnEventNotifyCustomData);
            this.m_Main.EventNotifyCloseScreen -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.NotifyCloseScreenEventHandler(this.OnEventNotifyCloseScreen);
            this.m_Main.EventNotifyScreenData -= new DRADEVIO.OpenAPISDK.MessagePull3_5Library.NotifyScreenDataEventHandler(this.OnEventNotifyScreenData);
        }

        /// <summary>
        /// In response to the Authenticate Link event request, executes the ACCESS API request
        /// and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtAuthenticateEventArgs
        /// </param>
        /// <returns>
        /// DevResExtAuthenticate
        /// </returns>
        /// <remarks>
        /// <para>Authenticate Linkイベント要求に対応し、ACCESS APIリクエストを実行し、レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventAuthenticate(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtAuthenticateEventArgs e)
        {
            // Of the fourteen event handlers in this class, only this one writes a trace line on
            // entry.
            DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);
            // EventArgs new-generation
            AuthenticateEventArgs eventArgs = new AuthenticateEventArgs();
            // These copies run before the try block, so e.Request and e.Request.FunctionVersion
            // must be non-null. An exception on these lines is not turned into a NACK by this
            // handler.
            eventArgs.IPAddress = e.IPAddress;
            // A new toolkit FunctionVersion is created and filled member by member from the device
            // request. Only ApplicationType, Major, Minor and Special are carried, and the same
            // four-member copy is repeated in every handler below.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The request conversion, the base call, the response conversion and the NACK check
            // all run inside this try. An exception from any of them replaces the response with a
            // NACK. The finally block then overwrites e.Response.FunctionVersion with the
            // configured version whichever path ran.
            try
            {
                // Interface information converting and raising event
                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventAuthenticateParameter.ToReqSdkIF(e.Request);
                // eventArgs.Response is read as soon as this returns, so whatever answers the
                // event must set it before the call comes back. The converted Result is then
                // passed through CheckNackResultByApplication, which sets ErrorInfo.Code to "1"
                // when ResultInfo is "2".
                base.OnEventAuthenticate(this, eventArgs);

                // Response information converting
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventAuthenticateParameter.ToResMessage(eventArgs.Response);

                // Check ResultInfo and replace if necessary
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A fresh response is built instead of reusing a partly converted e.Response, so
                // no member copied before the failure reaches the device. Only the NACK Result
                // and, in the finally block, the FunctionVersion are set.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtAuthenticateNS.DevResExtAuthenticate();
                // The detail text appended to the fixed error description names this event. The
                // device-side description therefore shows which handler failed, for example
                // "...[Detail]" followed by the Authenticate detail.
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Request handlers log only ex.Message at fatal level. The report handlers log a
                // longer text that adds the source and the target site.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the GetControlData Link event request, executes the ACCESS API
        /// request and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtGetControlDataEventArgs
        /// </param>
        /// <returns>
        /// DevResExtGetControlData
        /// </returns>
        /// <remarks>
        /// <para>GetControlData Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventGetControlData(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtGetControlDataEventArgs e)
        {
            // EventArgs new-generation
            GetControlDataEventArgs eventArgs = new GetControlDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The FunctionVersion is copied from e.Request before the try, as in the Authenticate
            // handler, so the request and its FunctionVersion must be present.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // From here on, a failure in conversion or in the base call gives the device a NACK
            // whose detail names GetControlData.
            try
            {
                DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetControlDataParameter convertEventGetControlData =
                    new DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetControlDataParameter();

                // Interface information converting and raising event

                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetControlDataParameter.ToReqSdkIF(e.Request);
                // After this returns, eventArgs.Response is converted with
                // EventGetControlDataParameter.ToResMessage, and its Result is normalised when
                // ResultInfo is "2".
                base.OnEventGetControlData(this, eventArgs);

                // Response information converting
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetControlDataParameter.ToResMessage(eventArgs.Response);
                // Check ResultInfo and replace if necessary
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The response is rebuilt empty, so any SelectionData that was converted before
                // the exception is dropped.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetControlDataNS.DevResExtGetControlData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                // This logs the exception message at fatal level. Control then passes to the
                // finally block, which stamps the configured FunctionVersion on the NACK.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the GetData Link event request, executes the ACCESS API
        /// request and creates the response. 
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtGetDataEventArgs
        /// </param>
        /// <returns>
        /// DevResExtGetData
        /// </returns>
        /// <remarks>
        /// <para>GetData Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventGetData(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtGetDataEventArgs e)
        {
            // EventArgs new-generation
            GetDataEventArgs eventArgs = new GetDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The device FunctionVersion is copied into the toolkit args before the try. A missing
            // request or version therefore fails before any NACK can be built.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The try covers the conversion, the base call, the direct FileStream copy and the
            // NACK check.
            try
            {
                // Interface information converting and raising event
                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetDataParameter.ToReqSdkIF(e.Request);

                // The application sees the request converted by EventGetDataParameter.ToReqSdkIF.
                // Its response is then mapped back through the thirteen-row table plus the
                // FileStream line below.
                base.OnEventGetData(this, eventArgs);

                // Response information
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetDataParameter.ToResMessage(eventArgs.Response);
                // FileStream is not a row in EventGetDataParameter's response table, so it is
                // assigned here directly from the toolkit response after the table copy. This line
                // reads eventArgs.Response again, so a null response reaches the catch block by
                // this point at the latest.
                e.Response.FileStream = eventArgs.Response.FileStream;

                // Check ResultInfo and replace if necessary
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The NACK response has no FileStream, directory, print-object or display data.
                // Only Result and FunctionVersion are filled.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetDataNS.DevResExtGetData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                // The exception message is logged after the NACK is prepared, so the device
                // response is built even if logging itself is slow.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the GetData Screen event request, executes the ACCESS API
        /// request and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtGetScreenEventArgs
        /// </param>
        /// <returns>
        /// DevResExtGetScreen
        /// </returns>
        /// <remarks>
        /// <para>GetScreen Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventGetScreen(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtGetScreenEventArgs e)
        {
            // EventArgs new-generation
            GetScreenEventArgs eventArgs = new GetScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The FunctionVersion copy for GetScreen is taken from e.Request like the other
            // request handlers and is sent to the application as given by the device.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // Any exception in this block, including one thrown out of the base call, becomes a
            // NACK whose detail names GetScreen.
            try
            {
                // Interface information converting and raising event
                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetScreenParameter.ToReqSdkIF(e.Request);
                // The converted request carries EventInfo along with identity and session. The
                // Result, Screen and PreCheck set by the application on eventArgs.Response are
                // what ToResMessage maps back.
                base.OnEventGetScreen(this, eventArgs);

                // Response information converting
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetScreenParameter.ToResMessage(eventArgs.Response);

                // Check ResultInfo and replace if necessary
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A new empty DevResExtGetScreen replaces whatever was assigned before the
                // failure, so neither Screen nor PreCheck reaches the device.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetScreenNS.DevResExtGetScreen();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the Connect Link event request, executes the ACCESS API
        /// request and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtConnectEventArgs
        /// </param>
        /// <returns>
        /// DevResExtConnect
        /// </returns>
        /// <remarks>
        /// <para>Connect Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventConnect(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtConnectEventArgs e)
        {
            // Unlike most request handlers, Connect builds both its request and its response by
            // hand below instead of calling EventConnectParameter.
            ConnectEventArgs eventArgs = new ConnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            // Special is the last of the four FunctionVersion members copied, the same set as in
            // every other handler.
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            // The by-hand copy below carries only ApplicationRegistration (Name, No, Node),
            // DeviceInformation (DeviceID) and Langcode. A member added to the device request is
            // not passed on unless a line is added here.
            try
            {
                // Interface information converting and raising event
                eventArgs.Request = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ReqConnect();
                // The registration is copied only when present, and then as a new toolkit object
                // with exactly three members. A null source leaves
                // eventArgs.Request.ApplicationRegistration null rather than empty.
                if (null != e.Request.ApplicationRegistration)
                {
                    eventArgs.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    eventArgs.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    eventArgs.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    eventArgs.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }
                // Only DeviceID is carried from the device information. Other members of the
                // device object are not passed to the application.
                if (null != e.Request.DeviceInformation)
                {
                    eventArgs.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    eventArgs.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }
                // Langcode is assigned without a null check, so a missing language code reaches
                // the application as null.
                eventArgs.Request.Langcode = e.Request.Langcode;
                // The application must set eventArgs.Response during this call. A null value is
                // handled by the else branch below, not by an exception.
                base.OnEventConnect(this, eventArgs);

                // A null response means nothing answered the event. The else branch then replies
                // with a NACK whose detail reads "No response." instead of throwing into the catch
                // block.
                if (null != eventArgs.Response)
                {
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    // The Result is rebuilt field by field. ResultInfo is always copied, and
                    // ErrorInfo is created only if the application supplied one, with its Code and
                    // Description. A null Result leaves e.Response.Result null, and
                    // CheckNackResultByApplication returns null unchanged.
                    if (null != eventArgs.Response.Result)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (null != eventArgs.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // Only the session ID goes back to the device. If the application sets no
                    // Session, the device response carries none.
                    if (null != eventArgs.Response.Session)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = eventArgs.Response.Session.ID;
                    }

                    // Check ResultInfo and replace if necessary
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // This builds the NACK for a missing response. It differs from the catch path
                    // only in its detail text and in writing no log entry.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                    e.Response.Result = this.GetNackResultByApplicationError("No response.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // The catch path discards any partly built response, including a Session that was
                // already copied.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtConnectNS.DevResExtConnect();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the Disconnect Link event request, executes the ACCESS API
        /// request and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtDisconnectEventArgs
        /// </param>
        /// <returns>
        /// DevResExtDisconnect
        /// </returns>
        /// <remarks>
        /// <para>Disconnect Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventDisconnect(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtDisconnectEventArgs e)
        {
            // EventArgs new-generation
            DisconnectEventArgs eventArgs = new DisconnectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // Report handlers copy the FunctionVersion from e.Report instead of e.Request, again
            // outside the try block.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Interface information converting and raising event
            try
            {
                // The report is built by hand. Here ApplicationRegistration carries only Node,
                // unlike Connect, which also copies Name and No.
                eventArgs.Report = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.RptDisconnect();
                if (null != e.Report.ApplicationRegistration)
                {
                    eventArgs.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    eventArgs.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }
                if (null != e.Report.DeviceInformation)
                {
                    eventArgs.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    eventArgs.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }
                // The session is copied as a new object holding only its ID, and only when the
                // device report has one.
                if (null != e.Report.Session)
                {
                    eventArgs.Report.Session = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS.Session();
                    eventArgs.Report.Session.ID = e.Report.Session.ID;
                }

                // A report has no response, so nothing is read back from eventArgs after this
                // call.
                base.OnEventDisconnect(this, eventArgs);
            }
            catch (Exception ex)
            {
                // The formatted log adds the exception source and the declaring type and name of
                // ex.TargetSite. No response is assigned on this path because a report expects
                // none.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// In response to the GetApplicationConfiguration Link event request, executes the ACCESS API request
        /// and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtGetApplicationConfigurationEventArgs
        /// </param>
        /// <returns>
        /// DevResExtGetApplicationConfiguration
        /// </returns>
        /// <remarks>
        /// <para>GetApplicationConfiguration Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventGetApplicationConfiguration(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtGetApplicationConfigurationEventArgs e)
        {
            // EventArgs new-generation
            GetApplicationConfigurationEventArgs eventArgs = new GetApplicationConfigurationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The device FunctionVersion is copied into the args before conversion. The reply's
            // FunctionVersion is set separately in the finally block from the configured setting.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Interface information converting and raising event
                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);
                // The application fills eventArgs.Response during this call. ToResMessage then
                // carries only Result and PrintSetting back to the device.
                base.OnEventGetApplicationConfiguration(this, eventArgs);

                // Response information converting
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventGetApplicationConfigurationParameter.ToResMessage(eventArgs.Response);

                // Check ResultInfo and replace if necessary
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // On failure the device receives an empty configuration response with a NACK
                // Result, so no PrintSetting is sent.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtGetApplicationConfigurationNS.DevResExtGetApplicationConfiguration();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the JobStatus Link event request, executes the ACCESS API
        /// request and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtJobStatusEventArgs
        /// </param>
        /// <returns>
        /// DevResExtJobStatus
        /// </returns>
        /// <remarks>
        /// <para>JobStatus Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventJobStatus(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtJobStatusEventArgs e)
        {
            // EventArgs new-generation
            JobStatusEventArgs eventArgs = new JobStatusEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The job-status report's FunctionVersion comes from e.Report, which must be non-null
            // because this runs before the try.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Interface information converting and raising event
            try
            {
                // The report is converted through EventJobStatusParameter.ToRptSdkIF, whose table
                // includes Session, unlike the by-hand Disconnect copy, which copies Session
                // separately.
                eventArgs.Report = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventJobStatusParameter.ToRptSdkIF(e.Report);
                // Any exception out of this call is caught and logged below. Because the device
                // expects no reply to a report, the exception goes no further.
                base.OnEventJobStatus(this, eventArgs);
            }
            catch (Exception ex)
            {
                // Report handlers use the same formatted fatal log, which needs ex.TargetSite and
                // its declaring type when the message is built.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// In response to the DeleteObject Screen event request, executes the ACCESS API
        /// request and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtDeleteObjectEventArgs
        /// </param>
        /// <returns>
        /// DevResExtDeleteObject
        /// </returns>
        /// <remarks>
        /// <para>DeleteObject Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventDeleteObject(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtDeleteObjectEventArgs e)
        {
            // EventArgs new-generation
            DeleteObjectEventArgs eventArgs = new DeleteObjectEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The same four FunctionVersion members are copied from the delete request before the
            // try.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Interface information converting and raising event
                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventDeleteObjectParameter.ToReqSdkIF(e.Request);
                // The converted request includes DirectoryNode and PrintObjectSetting as targets.
                // Only the Result from eventArgs.Response is mapped back afterwards.
                base.OnEventDeleteObject(this, eventArgs);

                // Response information converting
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventDeleteObjectParameter.ToResMessage(eventArgs.Response);

                // Check ResultInfo and replace if necessary
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // A new empty DevResExtDeleteObject is used on failure. Its Result is the NACK and
                // its FunctionVersion comes from the finally block.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtDeleteObjectNS.DevResExtDeleteObject();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the SetPrintLimitation Screen event request, executes the ACCESS API
        /// request and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtSetPrintLimitationEventArgs
        /// </param>
        /// <returns>
        /// DevResExtSetPrintLimitation
        /// </returns>
        /// <remarks>
        /// <para>SetPrintLimitation Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventSetPrintLimitation(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtSetPrintLimitationEventArgs e)
        {
            // EventArgs new-generation
            SetPrintLimitationEventArgs eventArgs = new SetPrintLimitationEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The print-limitation request supplies the FunctionVersion, which must be present
            // because the copy runs outside the try.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Interface information converting and raising event
                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);
                // The request is converted with EventSetPrintLimitationParameter.ToReqSdkIF, and
                // the application's response goes back through the matching ToResMessage.
                base.OnEventSetPrintLimitation(this, eventArgs);

                // Response information converting
                e.Response = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventSetPrintLimitationParameter.ToResMessage(eventArgs.Response);

                // Check ResultInfo and replace if necessary
                e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
            }
            catch (Exception ex)
            {
                // The NACK response replaces any partly converted response, with detail text
                // naming SetPrintLimitation.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtSetPrintLimitationNS.DevResExtSetPrintLimitation();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the StartJob Link event request, executes the ACCESS API
        /// request and creates the response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtStartJobEventArgs
        /// </param>
        /// <returns>
        /// DevResExtStartJob
        /// </returns>
        /// <remarks>
        /// <para>StartJob Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventStartJob(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtStartJobEventArgs e)
        {
            // EventArgs new-generation
            StartJobEventArgs eventArgs = new StartJobEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // StartJob copies the device FunctionVersion like the other request handlers before
            // entering the try.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Interface information converting and raising event
                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventStartJobParameter.ToReqSdkIF(e.Request);
                // FileStream is assigned after ToReqSdkIF because that conversion returns a new
                // request object. Setting it earlier would target an object that is then replaced.
                eventArgs.Request.FileStream = e.Request.FileStream;
                // The application sees the converted request with the device's FileStream
                // attached. The response it sets is copied by hand below instead of through a
                // conversion table.
                base.OnEventStartJob(this, eventArgs);

                // Response information converting
                if (null != eventArgs.Response)
                {
                    // The by-hand response copies Message.Value and Result only. Other members the
                    // application sets on its response are not sent to the device.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    // The message is created only when the application supplied one. A null
                    // message leaves e.Response.Message null.
                    if (null != eventArgs.Response.Message)
                    {
                        e.Response.Message = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = eventArgs.Response.Message.Value;
                    }
                    // The Result is copied with ResultInfo and, if present, ErrorInfo Code and
                    // Description, the same pattern as in the Connect handler.
                    if (null != eventArgs.Response.Result)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (null != eventArgs.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Check ResultInfo and replace if necessary
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // With no response from the application, the device receives a NACK whose
                    // detail says "No response." for StartJob.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                    e.Response.Result = this.GetNackResultByApplicationError("No response.\\:StartJob Event");
                }
            }
            catch (Exception ex)
            {
                // On an exception, any Message already copied is discarded along with the rest of
                // the response.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtStartJobNS.DevResExtStartJob();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the NotifyCustomData Link event request, executes the ACCESS API
        /// request and creates the response. 
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtNotifyCustomDataEventArgs
        /// </param>
        /// <returns>
        /// DevResExtNotifyCustomData
        /// </returns>
        /// <remarks>
        /// <para>NotifyCustomData Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventNotifyCustomData(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtNotifyCustomDataEventArgs e)
        {
            // EventArgs new-generation
            NotifyCustomDataEventArgs eventArgs = new NotifyCustomDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The FunctionVersion copy for custom data reads e.Request before the try, like the
            // other request handlers.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Interface information converting and raising event
                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);
                // After this call the handler reads eventArgs.Response and copies its Result by
                // hand instead of calling EventNotifyCustomDataParameter.ToResMessage.
                base.OnEventNotifyCustomData(this, eventArgs);

                // Response information converting
                if (null != eventArgs.Response)
                {
                    // Only Result is carried back to the device for custom data, so the new
                    // response otherwise keeps its default values.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();

                    // ErrorInfo is created only when the application's Result has one, and its
                    // Code may then be forced to "1" by CheckNackResultByApplication.
                    if (null != eventArgs.Response.Result)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (null != eventArgs.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Check ResultInfo and replace if necessary
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // The catch path answers with a NACK naming NotifyCustomData and logs the
                // exception message.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtNotifyCustomDataNS.DevResExtNotifyCustomData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// In response to the NotifyCloseScreen Link event request, executes the ACCESS API
        /// request and response. 
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtNotifyCloseScreenEventArgs
        /// </param>
        /// <returns>
        /// DevResExtNotifyCloseScreen
        /// </returns>
        /// <remarks>
        /// <para>NotifyCloseScreen Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventNotifyCloseScreen(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // EventArgs new-generation
            NotifyCloseScreenEventArgs eventArgs = new NotifyCloseScreenEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // The close-screen report supplies the FunctionVersion through e.Report.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            // Interface information converting and raising event
            try
            {
                // The report goes through EventNotifyCloseScreenParameter.ToRptSdkIF, whose table
                // has no Session row, so the application receives no session for this event.
                eventArgs.Report = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);
                // Nothing is read back after this call, since a close-screen notification has no
                // response.
                base.OnEventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception ex)
            {
                // The exception is logged with source and target-site detail, and the handler
                // returns normally.
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// In response to the NotifyScreenData Link event request, executes the ACCESS API
        /// request and response.
        /// </summary>
        /// <param name='sender'>
        /// sender
        /// </param>
        /// <param name='e'> 
        /// DevExtNotifyScreenDataEventArgs
        /// </param>
        /// <returns>
        /// DevResExtNotifyScreenData
        /// </returns>
        /// <remarks>
        /// <para>NotifyScreenData Linkイベント要求に対応し、ACCESS APIリクエストを実行し、
        /// レスポンスを作成します。</para>
        /// </remarks>
        private void OnEventNotifyScreenData(object sender, DRADEVIO.OpenAPISDK.MessagePull3_5Library.DevExtNotifyScreenDataEventArgs e)
        {
            // EventArgs new-generation
            NotifyScreenDataEventArgs eventArgs = new NotifyScreenDataEventArgs();
            eventArgs.IPAddress = e.IPAddress;
            // Screen-data notifications are requests, so the FunctionVersion is read from
            // e.Request, not e.Report.
            eventArgs.FunctionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventArgs.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            eventArgs.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            eventArgs.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            eventArgs.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                // Interface information converting and raising event
                eventArgs.Request = DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V3_5.Convert.EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);
                // The request comes from EventNotifyScreenDataParameter.ToReqSdkIF. The response
                // is copied by hand below, as for custom data.
                base.OnEventNotifyScreenData(this, eventArgs);

                // Response information converting
                if (null != eventArgs.Response)
                {
                    // The device response for screen data is built empty and receives only a
                    // Result copied from the application's response.
                    e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();

                    // A null Result from the application leaves e.Response.Result null, and
                    // CheckNackResultByApplication passes null through unchanged.
                    if (null != eventArgs.Response.Result)
                    {
                        e.Response.Result = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = eventArgs.Response.Result.ResultInfo;
                        if (null != eventArgs.Response.Result.ErrorInfo)
                        {
                            e.Response.Result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = eventArgs.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = eventArgs.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Check ResultInfo and replace if necessary
                    e.Response.Result = this.CheckNackResultByApplication(e.Response.Result);
                }
            }
            catch (Exception ex)
            {
                // On an exception the device gets a new response whose NACK detail names
                // NotifyScreenData.
                e.Response = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtNotifyScreenDataNS.DevResExtNotifyScreenData();
                e.Response.Result = this.GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                DRADEVIO.OpenAPISDK.CommonLibrary.Logging.SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                // FunctionVersion setting
                e.Response.FunctionVersion = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// A function response status from MFP to be reported according to the (application) exception error
        /// </summary>
        /// <param name="description">
        /// Information of exception errors from MFP
        /// </param>
        /// <returns>
        /// Application exception error
        /// </returns>
        /// <remarks>
        /// <para>アプリケーションの例外エラーにより、MFPから通報するファンクション応答状態を作成します。
        /// </para>
        /// </remarks>
        private DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.Result GetNackResultByApplicationError(string description)
        {
            // Each call builds a new Result, so callers can modify the returned object without
            // affecting other responses.
            DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.Result tempResult = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.Result();
            // ResultInfo "2" is the same value CheckNackResultByApplication tests for. A Result
            // from this method would therefore pass through that check unchanged, with its Code
            // already "1".
            tempResult.ResultInfo = "2";
            tempResult.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.ErrorInfo();
            // Code "1" is the same value CheckNackResultByApplication forces onto any application
            // result whose ResultInfo is "2", so both NACK paths send the same code.
            tempResult.ErrorInfo.Code = "1";
            // The caller's text is appended after the fixed "[Detail]" part. For example, the
            // Connect catch path passes "Internal exception.\\:Connect Event", which ends up as
            // the last part of ErrorInfo.Description.
            tempResult.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return tempResult;
        }

        /// <summary>
        /// Check function response from application that defined for external interface .       
        /// </summary>
        /// <param name="result">
        /// Function response
        /// </param>
        /// <returns>
        /// Function response
        /// </returns>
        /// <remarks>
        /// <para>外部通信IFで定義された処理を行う関数に対して、動作結果をチェックして、
        /// 外部通信IFの応答情報を生成するIF部のアプリケーション向けのIF
        /// </para>
        /// </remarks>
        protected DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.Result CheckNackResultByApplication(DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.Result result)
        {
            // Only a non-null result with ResultInfo exactly "2" is changed. For example,
            // ResultInfo "2" with Code "5" leaves with Code "1", while ResultInfo "0" or a null
            // result is returned untouched.
            if (result != null && result.ResultInfo == "2")
            {
                // When the application reports "2" without error details, an empty ErrorInfo is
                // created so the code can be set. Its Description then stays at its default value.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.ResultNS.ErrorInfo();
                }
                // The application's own code is overwritten, but its Description is kept, so the
                // device still shows the application's text.
                result.ErrorInfo.Code = "1";
            }

            // The same object that was passed in is returned, so the change is also visible
            // through any other reference to it.
            return result;
        }

        /// <summary>
        /// Get function version
        /// </summary>
        /// <value>
        /// Function version
        /// </value>
        /// <returns>
        /// Function version
        /// </returns>
        /// <remarks>
        /// <para>ファンクションバージョンを取得します。</para>
        /// </remarks>
        public override DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion FunctionVersion
        {
            get
            {
                // A new toolkit FunctionVersion is built on every read. Changes a caller makes to
                // the returned object do not reach the manager's setting.
                DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion functionVersion = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
                // The four members are copied from the manager's current
                // DeviceCommunicationSetting, the same source the handlers' finally blocks use for
                // e.Response.FunctionVersion.
                functionVersion.ApplicationType = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                functionVersion.Major = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                functionVersion.Minor = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                functionVersion.Special = this.m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                // The object returned here reflects the setting at the moment of the read, and
                // later reads may differ if the manager's setting changes.
                return functionVersion;
            }
        }
    }
}
