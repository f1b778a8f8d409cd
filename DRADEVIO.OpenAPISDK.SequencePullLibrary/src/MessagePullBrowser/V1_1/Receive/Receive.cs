/*
 * Bridges the events raised by a MessagePullBrowser 1.1 MainControlManager to the SDK's
 * DevReqManager layer. StartReceiveEventControl attaches one private handler per device event and
 * StopReceiveEventControl detaches the same set. Each request handler copies the caller's IP
 * address and function version into SDK event args, converts the request with an Event*Parameter
 * helper, passes the args to the matching base-class method, and converts args.Response back into
 * the device reply. The reply's result is then normalized by CheckNackResultByApplication, and a
 * finally block stamps the configured function version on it. Report handlers (Disconnect,
 * JobStatus, NotifyCloseScreen) send nothing back and only log exceptions.
 */
using System;
//+----<V1_X_Change>----1----+----2----+----3----+----4----+----5----+----6----+----7----+----8----+----9----+----10---+----11---+----12---+----13---+----14---+----15
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
//+----<V1_X_Change>----1----+----2----+----3----+----4----+----5----+----6----+----7----+----8----+----9----+----10---+----11---+----12---+----13---+----14---+----15
using DRADEVIO.OpenAPISDK.SequencePanelLibrary;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Convert;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtConfirmStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePullBrowser.V1_1.Receive
{
    /// <summary>
    /// Overrides the receive start/stop and FunctionVersion members of DevReqManager and forwards
    /// every converted event through its OnEvent* methods.
    /// </summary>
    internal class Receive : DevReqManager
    {

        /// <summary>
        /// Source of all device events this class handles and of the DeviceCommunicationSetting
        /// whose function version is written into every reply.
        /// </summary>
        private MessagePullBrowser1_1Library.MainControlManager m_Main;

        /// <summary>
        /// Stores the manager only; no handlers are attached until StartReceiveEventControl is
        /// called.
        /// </summary>
        public Receive(MessagePullBrowser1_1Library.MainControlManager main)
        {
            m_Main = main;
        }


        /// <summary>
        /// The manager is started first and the eleven handlers are attached afterwards;
        /// StopReceiveEventControl stops it and detaches the same eleven in the same order.
        /// </summary>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

          
            // isCreateCache is passed through unchanged; any effect it has is decided inside
            // MainControlManager.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Each call to this method adds one more subscription per event, so a second start
            // without a stop makes each handler run twice per event, and one later stop removes
            // only one of the two.
            m_Main.EventAuthenticate += new MessagePullBrowser1_1Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData += new MessagePullBrowser1_1Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessagePullBrowser1_1Library.GetScreenEventHandler(OnEventGetScreen);

            m_Main.EventConnect += new MessagePullBrowser1_1Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessagePullBrowser1_1Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus += new MessagePullBrowser1_1Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventSetPrintLimitation += new MessagePullBrowser1_1Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new MessagePullBrowser1_1Library.StartJobEventHandler(OnEventStartJob);

            m_Main.EventNotifyCloseScreen += new MessagePullBrowser1_1Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen += new MessagePullBrowser1_1Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob += new MessagePullBrowser1_1Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }

        /// <summary>
        /// Convenience overload that starts receiving without the cache option, by passing false.
        /// </summary>
        public override void StartReceiveEventControl()
        {
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// Reverses StartReceiveEventControl: the manager is stopped first, then each handler is
        /// detached.
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            m_Main.StopReceiveEventControl();

            // Detaching with a freshly created delegate works because C# delegates compare equal
            // when they wrap the same target object and method, so this removes the instance added
            // at start.
            m_Main.EventAuthenticate -= new MessagePullBrowser1_1Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetData -= new MessagePullBrowser1_1Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessagePullBrowser1_1Library.GetScreenEventHandler(OnEventGetScreen);

            m_Main.EventConnect -= new MessagePullBrowser1_1Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessagePullBrowser1_1Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventJobStatus -= new MessagePullBrowser1_1Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventSetPrintLimitation -= new MessagePullBrowser1_1Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new MessagePullBrowser1_1Library.StartJobEventHandler(OnEventStartJob);

            m_Main.EventNotifyCloseScreen -= new MessagePullBrowser1_1Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventCloseScreen -= new MessagePullBrowser1_1Library.CloseScreenEventHandler(OnEventCloseScreen);
            m_Main.EventConfirmStartJob -= new MessagePullBrowser1_1Library.ConfirmStartJobEventHandler(OnEventConfirmStartJob);
        }

        /// <summary>
        /// Serves as the pattern shared by GetData, GetScreen, SetPrintLimitation, CloseScreen and
        /// ConfirmStartJob: convert in, call base, convert out, normalize the result, and always
        /// overwrite the reply's function version.
        /// </summary>
        private void OnEventAuthenticate(object sender, MessagePullBrowser1_1Library.DevExtAuthenticateEventArgs e)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodBase.GetCurrentMethod().Name + " Method", this.m_MFPLogInfo);

            AuthenticateEventArgs args = new AuthenticateEventArgs();
            // The four version fields are copied one by one into a new FunctionVersion, so the SDK
            // args do not share the device request's version object.
            args.IPAddress = e.IPAddress;
            //V1-X Change
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Conversion runs inside the try, so a failure while mapping the device request
                // also ends in the error reply built in the catch.
                args.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // The base call is where the application's handling runs; args.Response is read
                // back only after it returns.
                base.OnEventAuthenticate(this, args);

                // Whatever the application placed in args.Response is mapped back into the
                // device-side DevResExtAuthenticate shape.
                e.Response = EventAuthenticateParameter.ToResMessage(args.Response);   
                
                // A result with ResultInfo "2" gets ErrorInfo.Code forced to "1" here, even if the
                // application set a different code or no ErrorInfo at all.
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                // Any exception from conversion, the application or the back-conversion discards
                // the partial reply and sends a fresh one whose description names this event.
                e.Response = new DevResExtAuthenticate();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                 // Runs on both paths, so the device always receives the version from
                 // DeviceCommunicationSetting, not the one that came in with its request.
                 e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the Authenticate pattern for GetData, without the entry trace; on exception the
        /// reply's description ends with the GetData event name.
        /// </summary>
        private void OnEventGetData(object sender, MessagePullBrowser1_1Library.DevExtGetDataEventArgs e)
        {
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;
            //V1-X Change
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                base.OnEventGetData(this, args);

                e.Response = EventGetDataParameter.ToResMessage(args.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                 e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the Authenticate pattern for GetScreen; on exception the reply's description
        /// ends with the GetScreen event name.
        /// </summary>
        private void OnEventGetScreen(object sender, MessagePullBrowser1_1Library.DevExtGetScreenEventArgs e)
        {
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;
            //V1-X Change
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventGetScreen(this, args);

                e.Response = EventGetScreenParameter.ToResMessage(args.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                 e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Unlike the other request handlers, Connect maps its request and response by hand instead
        /// of through an Event*Parameter helper, and treats a null args.Response as an error.
        /// </summary>
        private void OnEventConnect(object sender, MessagePullBrowser1_1Library.DevExtConnectEventArgs e)
        {
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;
            //V1-X Change
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                // Only ApplicationRegistration, DeviceInformation and Langcode are carried over; a
                // nested part that is null on the device request stays null on the SDK request.
                args.Request = new ReqConnect();

                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                // Of the device information, DeviceID is the only field copied.
                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                args.Request.Langcode = e.Request.Langcode;

                // The application is expected to fill args.Response; the branch below decides
                // between mapping it and building an error reply.
                base.OnEventConnect(this, args);

                // When the application leaves Response null, a Nack reply is built instead.
                if (args.Response != null)
                {
                    e.Response = new DevResExtConnect();

                    // When the application returns a Response without a Result, the new
                    // DevResExtConnect keeps its own default Result, which is then passed to the
                    // normalizing step.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;

                        // ErrorInfo is copied only when present; Code and Description are taken as
                        // given and may be changed by the normalizing step that follows.
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Session is converted between the SDK and device-side Session types by
                    // copying the ID, so the device sees the session the application assigned.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    // For example, a Result with ResultInfo "2" and ErrorInfo.Code "5" leaves here
                    // with Code "1"; any other ResultInfo passes through unchanged.
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);   

                }
                else
                {
                    // Reached when the application returned no Response at all; the device still
                    // receives a reply carrying the standard application-error text.
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
            }
            catch (Exception ex)
            {
                // The catch here builds its result inline rather than through
                // GetNackResultByApplicationError, putting the exception's message, source,
                // declaring type and method name into the description and not writing to SDKTrace.
                e.Response = new DevResExtConnect();
                e.Response.Result = new Result();
                e.Response.Result.ResultInfo = "2";
                e.Response.Result.ErrorInfo = new ErrorInfo();
                e.Response.Result.ErrorInfo.Code = "1";
                e.Response.Result.ErrorInfo.Description = string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            }
            finally
            {
                 // As in the other handlers, the outgoing version always comes from the device
                 // communication settings, whichever branch produced the reply.
                 e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Disconnect is a report: the device expects no reply, so the handler only maps the data,
        /// calls the base method and logs any exception.
        /// </summary>
        private void OnEventDisconnect(object sender, MessagePullBrowser1_1Library.DevExtDisconnectEventArgs e)
        {
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;
            //V1-X Change
            args.FunctionVersion = new FunctionVersion();
            // The version is read from e.Report rather than e.Request because this event carries a
            // report.
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // The report is built by hand; of ApplicationRegistration only Node is copied,
                // unlike Connect, which also copies Name and No.
                args.Report = new RptDisconnect();

                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                // The session ID lets the application match this disconnect to the session it
                // handed out in the Connect response.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                base.OnEventDisconnect(this, args);
            }
            catch (Exception ex)
            {
                // Exceptions are logged with the same detail layout the Connect error reply uses
                // and are not rethrown, so the event source does not see them.
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Another report-only handler: the report is converted by EventJobStatusParameter and
        /// handed to the application, with no reply built.
        /// </summary>
        private void OnEventJobStatus(object sender, MessagePullBrowser1_1Library.DevExtJobStatusEventArgs e)
        {
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;
            //V1-X Change
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                // Conversion sits inside the try, so a mapping failure is logged the same way as
                // an exception from the application.
                args.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                base.OnEventJobStatus(this, args);

            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Follows the Authenticate pattern for SetPrintLimitation; on exception the reply's
        /// description ends with the SetPrintLimitation event name.
        /// </summary>
        private void OnEventSetPrintLimitation(object sender, MessagePullBrowser1_1Library.DevExtSetPrintLimitationEventArgs e)
        {
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            args.IPAddress = e.IPAddress;
            //V1-X Change
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                base.OnEventSetPrintLimitation(this, args);

                e.Response = EventSetPrintLimitationParameter.ToResMessage(args.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                e.Response = new DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                 e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// StartJob converts its request through a helper but maps the response by hand, and like
        /// Connect treats a null args.Response as an error.
        /// </summary>
        private void OnEventStartJob(object sender, MessagePullBrowser1_1Library.DevExtStartJobEventArgs e)
        {
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;
            //V1-X Change
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = EventStartJobParameter.ToReqSdkIF(e.Request);
                // FileStream is assigned from the device request after conversion, so the SDK
                // request holds e.Request.FileStream whatever the converter set for it.
                args.Request.FileStream = e.Request.FileStream;

                base.OnEventStartJob(this, args);

                // When the application leaves Response null, a Nack reply is built instead.
                if (args.Response != null)
                {
                    // The reply is built field by field; only Result and its ErrorInfo are mapped,
                    // since no other response field is copied here.
                    e.Response = new DevResExtStartJob();

                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }

                    // Normalizes the mapped result the same way as the other handlers: ResultInfo
                    // "2" forces ErrorInfo.Code to "1".
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing Response and an exception produce the same reply text, so the
                    // device cannot tell these two cases apart.
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }

            }
            catch (Exception ex)
            {
                // Logs only ex.Message, unlike Connect, whose reply text carries the exception's
                // source and type.
                e.Response = new DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                 e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }


        //+----<V1_X_Change>----1----+----2----+----3----+----4----+----5----+----6----+----7----+----8----+----9----+----10---+----11---+----12---+----13---+----14---+----15

        private void OnEventNotifyCloseScreen(object sender, MessagePullBrowser1_1Library.DevExtNotifyCloseScreenEventArgs e)
        {
            // Report-only handler for the notify-close-screen event; it reads the version from
            // e.Report and sends no reply.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;
            try
            {
                args.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                base.OnEventNotifyCloseScreen(this, args);

            }
            catch (Exception ex)
            {
                SDKTrace.Fatal(string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name), this.m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Follows the Authenticate pattern for CloseScreen; on exception the reply's description
        /// ends with the CloseScreen event name.
        /// </summary>
        private void OnEventCloseScreen(object sender, MessagePullBrowser1_1Library.DevExtCloseScreenEventArgs e)
        {
            CloseScreenEventArgs args = new CloseScreenEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = EventCloseScreenParameter.ToReqSdkIF(e.Request);

                base.OnEventCloseScreen(this, args);

                e.Response = EventCloseScreenParameter.ToResMessage(args.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                e.Response = new DevResExtCloseScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:CloseScreen Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                 e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Follows the Authenticate pattern for ConfirmStartJob; on exception the reply's
        /// description ends with the ConfirmStartJob event name.
        /// </summary>
        private void OnEventConfirmStartJob(object sender, MessagePullBrowser1_1Library.DevExtConfirmStartJobEventArgs e)
        {
            ConfirmStartJobEventArgs args = new ConfirmStartJobEventArgs();
            args.IPAddress = e.IPAddress;
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;
            try
            {
                args.Request = EventConfirmStartJobParameter.ToReqSdkIF(e.Request);

                base.OnEventConfirmStartJob(this, args);

                e.Response = EventConfirmStartJobParameter.ToResMessage(args.Response);

                e.Response.Result = CheckNackResultByApplication(e.Response.Result);

            }
            catch (Exception ex)
            {
                e.Response = new DevResExtConfirmStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:ConfirmStartJob Event");

                SDKTrace.Fatal(ex.Message, this.m_MFPLogInfo);
            }
            finally
            {
                 e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        //+----<V1_X_Change>----1----+----2----+----3----+----4----+----5----+----6----+----7----+----8----+----9----+----10---+----11---+----12---+----13---+----14---+----15

        #region Common Method

        private Result GetNackResultByApplicationError(string description)
        {
            // Builds the reply result used whenever a handler cannot obtain a usable response,
            // with ResultInfo "2" and ErrorInfo.Code "1", matching what
            // CheckNackResultByApplication would enforce.
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The caller's description is appended after a fixed prefix, so each event's error
            // reply differs only in its final detail text.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// Mutates and returns the same instance; a null result, or one whose ResultInfo is
        /// anything other than "2", is returned untouched.
        /// </summary>
        protected Result CheckNackResultByApplication(Result result)
        {
            if (result != null && result.ResultInfo == "2")
            {
                // Creates ErrorInfo when missing so the code can be set; Description then stays
                // unset in that case.
                if (result.ErrorInfo == null)
                {
                    result.ErrorInfo = new ErrorInfo();
                }
                result.ErrorInfo.Code = "1";
            }
            return result;
        }

        /// <summary>
        /// Builds a new FunctionVersion from DeviceCommunicationSetting on every read, so callers
        /// changing the returned object's fields do not alter the configured version.
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            get
            {
                FunctionVersion functionVersion = new FunctionVersion();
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
