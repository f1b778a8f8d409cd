/*
 * Connects the version 2.1 message-pull layer to the sequence-pull SDK. It subscribes to the
 * events of a MainControlManager and turns each device message into SDK event args. It passes
 * those args to the inherited OnEvent methods and converts whatever they leave in args back into
 * the device-side event. Request handlers build e.Response, answer failures inside their try block
 * with a NACK (ResultInfo "2", code "1") and stamp the configured function version in a finally
 * block. Report handlers (Disconnect, JobStatus, NotifyCloseScreen) build no response and only log
 * exceptions. No handler runs until StartReceiveEventControl has attached it, and
 * StopReceiveEventControl detaches them all.
 */
using System;
using System.Reflection;

using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtStartJobNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetControlDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqConnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptDisconnectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptJobStatusNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqDeleteObjectNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartJobNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.RptNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Convert;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.FunctionVersionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.SessionNS;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.MessageNS;
using DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.SessionNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.MessagePull.V2_1.Receive
{
    /// <summary>
    /// Receive class
    /// </summary>
    internal class Receive : DevReqManager
    {
        /// <summary>
        /// MainControlManager
        /// </summary>
        private MessagePull2_1Library.MainControlManager m_Main;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="main"></param>
        public Receive(MessagePull2_1Library.MainControlManager main)
        {
            // The manager is held for the object's whole life. Every subscription, both start and
            // stop calls and the function version written into each response go through it, so
            // every member of this class dereferences it.
            m_Main = main;
        }

        /// <summary>
        /// StartReceiveEventControl method
        /// </summary>
        /// <param name="isCreateCache"></param>
        public override void StartReceiveEventControl(bool isCreateCache)
        {
            // Traces entry with the type and method name worked out at run time, using the
            // m_MFPLogInfo that every handler here logs with.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // The manager is started first, with isCreateCache passed through unchanged; this
            // class makes no other use of the flag.
            m_Main.StartReceiveEventControl(isCreateCache);

            // Attaches one private handler per message kind, fourteen in all. Calling this method
            // twice without StopReceiveEventControl in between adds each handler a second time,
            // and each message would then be handled twice.
            m_Main.EventAuthenticate += new MessagePull2_1Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData += new MessagePull2_1Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData += new MessagePull2_1Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen += new MessagePull2_1Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect += new MessagePull2_1Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect += new MessagePull2_1Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration += new MessagePull2_1Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus += new MessagePull2_1Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject += new MessagePull2_1Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation += new MessagePull2_1Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob += new MessagePull2_1Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData += new MessagePull2_1Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen += new MessagePull2_1Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            // This is the last of the fourteen subscriptions. A new message kind needs a line here
            // and a matching removal in StopReceiveEventControl, or its handler stays attached
            // after stop.
            m_Main.EventNotifyScreenData += new MessagePull2_1Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// StartReceiveEventControl method
        /// </summary>
        public override void StartReceiveEventControl()
        {
            // Same start as the overload above, with isCreateCache fixed to false.
            StartReceiveEventControl(false);
        }

        /// <summary>
        /// StopReceiveEventControl method
        /// </summary>
        public override void StopReceiveEventControl()
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // The manager is stopped before the handlers are detached, which reverses the start
            // order, where the manager was started before the handlers were attached.
            m_Main.StopReceiveEventControl();
            // Each -= builds a new delegate, and C# matches it against the stored one by target
            // object and method. So it removes exactly the subscription StartReceiveEventControl
            // added, or one of two if start ran twice.
            m_Main.EventAuthenticate -= new MessagePull2_1Library.AuthenticateEventHandler(OnEventAuthenticate);
            m_Main.EventGetControlData -= new MessagePull2_1Library.GetControlDataEventHandler(OnEventGetControlData);
            m_Main.EventGetData -= new MessagePull2_1Library.GetDataEventHandler(OnEventGetData);
            m_Main.EventGetScreen -= new MessagePull2_1Library.GetScreenEventHandler(OnEventGetScreen);
            m_Main.EventConnect -= new MessagePull2_1Library.ConnectEventHandler(OnEventConnect);
            m_Main.EventDisconnect -= new MessagePull2_1Library.DisconnectEventHandler(OnEventDisconnect);
            m_Main.EventGetApplicationConfiguration -= new MessagePull2_1Library.GetApplicationConfigurationEventHandler(OnEventGetApplicationConfiguration);
            m_Main.EventJobStatus -= new MessagePull2_1Library.JobStatusEventHandler(OnEventJobStatus);
            m_Main.EventDeleteObject -= new MessagePull2_1Library.DeleteObjectEventHandler(OnEventDeleteObject);
            m_Main.EventSetPrintLimitation -= new MessagePull2_1Library.SetPrintLimitationEventHandler(OnEventSetPrintLimitation);
            m_Main.EventStartJob -= new MessagePull2_1Library.StartJobEventHandler(OnEventStartJob);
            m_Main.EventNotifyCustomData -= new MessagePull2_1Library.NotifyCustomDataEventHandler(OnEventNotifyCustomData);
            m_Main.EventNotifyCloseScreen -= new MessagePull2_1Library.NotifyCloseScreenEventHandler(OnEventNotifyCloseScreen);
            m_Main.EventNotifyScreenData -= new MessagePull2_1Library.NotifyScreenDataEventHandler(OnEventNotifyScreenData);
        }

        /// <summary>
        /// EventAuthenticate method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventAuthenticate(object sender, DevExtAuthenticateEventArgs e)
        {
            // Traces entry the same way as the start and stop methods.
            SDKTrace.Trace("Call " + this.GetType().Name + "." + MethodBase.GetCurrentMethod().Name + " Method", m_MFPLogInfo);

            // Every request handler below follows this shape. It builds SDK args from the device
            // event, calls the inherited handler, converts args.Response back, applies the NACK
            // check and stamps the function version.
            AuthenticateEventArgs args = new AuthenticateEventArgs();
            // The device's IP address reaches the application as given.
            args.IPAddress = e.IPAddress;

            // The version is copied field by field into a new object of the sequence-pull
            // FunctionVersion type. This copy runs before the try, so if e.Request or its
            // FunctionVersion is null the exception leaves this handler instead of turning into a
            // NACK.
            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventAuthenticateParameter.ToReqSdkIF(e.Request);

                // This object is passed as sender, not the original sender. Whatever answer the
                // call leaves in args.Response is read right after it returns.
                base.OnEventAuthenticate(this, args);

                //Convert to the data in the application notifications
                e.Response = EventAuthenticateParameter.ToResMessage(args.Response);
                //Nack?
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                // Any exception from the conversion, the inherited handler or the NACK check lands
                // here. A fresh response replaces any half-built one, so no partly converted data
                // is left in e.Response.
                e.Response = new DevResExtAuthenticate();
                // The detail text names the event, so the NACK description shows which handler
                // failed.
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Authenticate Event");
                // Only the exception message is logged here. The report handlers log source,
                // declaring type and method name as well.
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs on both paths, so the response carries the version from the device
                // communication settings and overwrites whatever the converter set. The version
                // the device sent is not echoed back, and the setting's object is assigned itself,
                // not copied.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventGetControlData method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventGetControlData(object sender, DevExtGetControlDataEventArgs e)
        {
            // Same flow as OnEventAuthenticate without the entry trace; only the converter class
            // and the response type differ.
            GetControlDataEventArgs args = new GetControlDataEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventGetControlDataParameter.ToReqSdkIF(e.Request);

                // The application sees only the converted SDK request built above, never the
                // device-side message.
                base.OnEventGetControlData(this, args);

                //Convert to the data in the application notifications
                e.Response = EventGetControlDataParameter.ToResMessage(args.Response);
                //Nack?
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                // The catch, the NACK text and the finally work as in OnEventAuthenticate, with
                // the event name changed in the detail.
                e.Response = new DevResExtGetControlData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetControlData Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                // The configured version wins over anything the application or the converter put
                // in the response.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventGetData method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventGetData(object sender, DevExtGetDataEventArgs e)
        {
            // Same converter-based flow as OnEventGetControlData, plus one extra step that carries
            // the file stream over.
            GetDataEventArgs args = new GetDataEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventGetDataParameter.ToReqSdkIF(e.Request);

                // The application is expected to fill args.Response, including its FileStream,
                // before this call returns; the next lines read both.
                base.OnEventGetData(this, args);

                //Convert to the data in the application notifications
                e.Response = EventGetDataParameter.ToResMessage(args.Response);
                // The device response gets the very stream object the application returned, not a
                // copy. If the application left args.Response null, this line or the converter
                // before it throws, and the catch answers with an application-error NACK.
                e.Response.FileStream = args.Response.FileStream;
                //Nack?
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                // The fresh response replaces the one that may already hold the application's
                // stream.
                e.Response = new DevResExtGetData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetData Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                // As in the other request handlers, this also runs after the catch, so the NACK
                // response carries the configured version too.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventGetScreen method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventGetScreen(object sender, DevExtGetScreenEventArgs e)
        {
            // Same converter-based flow as OnEventGetControlData, using the screen converter and
            // response type.
            GetScreenEventArgs args = new GetScreenEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventGetScreenParameter.ToReqSdkIF(e.Request);

                // The screen the application returns is turned into the device response by
                // EventGetScreenParameter.ToResMessage right after this call.
                base.OnEventGetScreen(this, args);

                //Convert to the data in the application notifications
                e.Response = EventGetScreenParameter.ToResMessage(args.Response);
                //Nack?
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                e.Response = new DevResExtGetScreen();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetScreen Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventConnect method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventConnect(object sender, DevExtConnectEventArgs e)
        {
            // Unlike the converter-based handlers, Connect maps request and response by hand and
            // treats a missing response from the application as an error.
            ConnectEventArgs args = new ConnectEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = new ReqConnect();

                // Each optional part is copied only when present; a null ApplicationRegistration
                // or DeviceInformation stays null in the request the application sees.
                if (e.Request.ApplicationRegistration != null)
                {
                    args.Request.ApplicationRegistration = new SequencePullLibrary.IF.ReqConnectNS.ApplicationRegistration();
                    // Name, No and Node are copied as they stand into the sequence-pull
                    // ApplicationRegistration type.
                    args.Request.ApplicationRegistration.Name = e.Request.ApplicationRegistration.Name;
                    args.Request.ApplicationRegistration.No = e.Request.ApplicationRegistration.No;
                    args.Request.ApplicationRegistration.Node = e.Request.ApplicationRegistration.Node;
                }

                if (e.Request.DeviceInformation != null)
                {
                    args.Request.DeviceInformation = new SequencePullLibrary.IF.ReqConnectNS.DeviceInformation();
                    // DeviceID is the only field carried over from the device information.
                    args.Request.DeviceInformation.DeviceID = e.Request.DeviceInformation.DeviceID;
                }

                // Langcode is copied directly, null included.
                args.Request.Langcode = e.Request.Langcode;

                // args.Response is whatever the call left there; the null check below decides
                // between mapping it and sending a NACK.
                base.OnEventConnect(this, args);

                //Convert to the data in the application notifications
                if (args.Response != null)
                {
                    // A new device-side response is built from the application's one. If the
                    // application gave no Result, e.Response.Result stays null, the NACK check
                    // returns null and the response is left without a Result.
                    e.Response = new DevResExtConnect();
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePull2_1Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        // ErrorInfo is copied only when present; for a NACK without one,
                        // CheckNackResultByApplication creates it.
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull2_1Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    // The session ID the application chose is passed back to the device; with no
                    // Session, e.Response.Session is left null.
                    if (args.Response.Session != null)
                    {
                        e.Response.Session = new MessagePull2_1Library.IF.Common.SessionNS.Session();
                        e.Response.Session.ID = args.Response.Session.ID;
                    }
                    //Nack?
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing response gets the same NACK as an exception but, unlike the catch,
                    // nothing is logged.
                    e.Response = new DevResExtConnect();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                }
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                // Also covers exceptions thrown while copying the application's response above.
                e.Response = new DevResExtConnect();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:Connect Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                // Runs after every branch above, so every Connect response carries the configured
                // version.
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventDisconnect method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventDisconnect(object sender, DevExtDisconnectEventArgs e)
        {
            // Disconnect is a report. The handler builds no response, sets no NACK and has no
            // finally block, and it reads the version from e.Report instead of e.Request.
            DisconnectEventArgs args = new DisconnectEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Report = new RptDisconnect();

                // Only Node is copied from the registration here, while Connect also copies Name
                // and No.
                if (e.Report.ApplicationRegistration != null)
                {
                    args.Report.ApplicationRegistration = new SequencePullLibrary.IF.RptDisconnectNS.ApplicationRegistration();
                    args.Report.ApplicationRegistration.Node = e.Report.ApplicationRegistration.Node;
                }

                if (e.Report.DeviceInformation != null)
                {
                    args.Report.DeviceInformation = new SequencePullLibrary.IF.RptDisconnectNS.DeviceInformation();
                    args.Report.DeviceInformation.DeviceID = e.Report.DeviceInformation.DeviceID;
                }

                // The session ID is copied into the sequence-pull Session type only when the
                // report has a Session.
                if (e.Report.Session != null)
                {
                    args.Report.Session = new SequencePullLibrary.IF.Common.SessionNS.Session();
                    args.Report.Session.ID = e.Report.Session.ID;
                }

                // An exception thrown in this call ends in the catch below and is not passed on to
                // whatever raised the event.
                base.OnEventDisconnect(this, args);
            }
            catch (Exception err)
            {
                // Logs the message, the source and the declaring type and name of the method that
                // threw, taken from TargetSite, joined by a fixed separator.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\"
                                                          + "Message: {0}" + "\\"
                                                          + "Source : {1}" + "\\"
                                                          + "Type   : {2}" + "\\"
                                                          + "Name   : {3}",
                                                          err.Message,
                                                          err.Source,
                                                          err.TargetSite.DeclaringType.FullName,
                                                          err.TargetSite.Name), m_MFPLogInfo);
                //No notice of the error , but processing in the main
            }
        }

        /// <summary>
        /// EventGetApplicationConfiguration method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventGetApplicationConfiguration(object sender, DevExtGetApplicationConfigurationEventArgs e)
        {
            // Same converter-based flow as OnEventGetControlData, using the
            // application-configuration converter.
            GetApplicationConfigurationEventArgs args = new GetApplicationConfigurationEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventGetApplicationConfigurationParameter.ToReqSdkIF(e.Request);

                // The configuration the application places in args.Response is converted by
                // EventGetApplicationConfigurationParameter.ToResMessage next.
                base.OnEventGetApplicationConfiguration(this, args);

                //Convert to the data in the application notifications
                e.Response = EventGetApplicationConfigurationParameter.ToResMessage(args.Response);
                //Nack?
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                // Same NACK path as the other request handlers, with the event name in the detail.
                e.Response = new DevResExtGetApplicationConfiguration();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:GetApplicationConfiguration Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventJobStatus method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventJobStatus(object sender, DevExtJobStatusEventArgs e)
        {
            // A report handler like OnEventDisconnect, but the report is converted by
            // EventJobStatusParameter.ToRptSdkIF instead of by hand.
            JobStatusEventArgs args = new JobStatusEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Report = EventJobStatusParameter.ToRptSdkIF(e.Report);

                // Nothing is written back to e on any path; an exception from the conversion or
                // from this call is logged below and swallowed.
                base.OnEventJobStatus(this, args);
            }
            catch (Exception err)
            {
                // Same detailed log format as in OnEventDisconnect.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\"
                                                          + "Message: {0}" + "\\"
                                                          + "Source : {1}" + "\\"
                                                          + "Type   : {2}" + "\\"
                                                          + "Name   : {3}",
                                                          err.Message,
                                                          err.Source,
                                                          err.TargetSite.DeclaringType.FullName,
                                                          err.TargetSite.Name), m_MFPLogInfo);
                //No notice of the error , but processing in the main
            }
        }

        /// <summary>
        /// EventDeleteObject method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventDeleteObject(object sender, DevExtDeleteObjectEventArgs e)
        {
            // Same converter-based flow as OnEventGetControlData, using the delete-object
            // converter.
            DeleteObjectEventArgs args = new DeleteObjectEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventDeleteObjectParameter.ToReqSdkIF(e.Request);

                // The application's answer is read from args.Response and converted by
                // EventDeleteObjectParameter.ToResMessage.
                base.OnEventDeleteObject(this, args);

                //Convert to the data in the application notifications
                e.Response = EventDeleteObjectParameter.ToResMessage(args.Response);
                //Nack?
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                // A fresh DevResExtDeleteObject carries only the NACK result and, after the
                // finally, the version.
                e.Response = new DevResExtDeleteObject();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:DeleteObject Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventSetPrintLimitation method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs class</param>
        private void OnEventSetPrintLimitation(object sender, DevExtSetPrintLimitationEventArgs e)
        {
            // Same converter-based flow as OnEventGetControlData, using the print-limitation
            // converter.
            SetPrintLimitationEventArgs args = new SetPrintLimitationEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventSetPrintLimitationParameter.ToReqSdkIF(e.Request);

                // The limitation answer the application leaves in args.Response is converted back
                // right after this call.
                base.OnEventSetPrintLimitation(this, args);

                //Convert to the data in the application notifications
                e.Response = EventSetPrintLimitationParameter.ToResMessage(args.Response);
                //Nack?
                e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                // Same NACK path as the other request handlers, with SetPrintLimitation named in
                // the detail.
                e.Response = new DevResExtSetPrintLimitation();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:SetPrintLimitation Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventStartJob method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs</param>
        private void OnEventStartJob(object sender, DevExtStartJobEventArgs e)
        {
            // The request side uses the converter and the response side is mapped by hand like
            // Connect, with a Message in place of a Session.
            StartJobEventArgs args = new StartJobEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventStartJobParameter.ToReqSdkIF(e.Request);
                // The job's stream is handed to the application as the same object the device
                // event holds. It is assigned after conversion, so it replaces any FileStream the
                // converter set.
                args.Request.FileStream = e.Request.FileStream;

                // args.Response is whatever the call left there; the null check below decides
                // between mapping it and sending a NACK.
                base.OnEventStartJob(this, args);

                //Convert to the data in the application notifications
                if (args.Response != null)
                {
                    e.Response = new DevResExtStartJob();

                    // The application's message text is copied only when it supplied a Message.
                    if (args.Response.Message != null)
                    {
                        e.Response.Message = new MessagePull2_1Library.IF.Common.MessageNS.Message();
                        e.Response.Message.Value = args.Response.Message.Value;
                    }

                    // Result and ErrorInfo are copied as in OnEventConnect, and a missing Result
                    // leaves e.Response.Result null after the NACK check.
                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePull2_1Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull2_1Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    //Nack?
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A null response from the application gets a NACK here rather than an empty
                    // response, and nothing is logged.
                    e.Response = new DevResExtStartJob();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                }
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                // Also covers exceptions from copying the message or the result above.
                e.Response = new DevResExtStartJob();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:StartJob Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventNotifyCustomData method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs</param>
        private void OnEventNotifyCustomData(object sender, DevExtNotifyCustomDataEventArgs e)
        {
            // Converter on the request side and hand mapping on the response side, with only a
            // Result coming back to the device.
            NotifyCustomDataEventArgs args = new NotifyCustomDataEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventNotifyCustomDataParameter.ToReqSdkIF(e.Request);

                // The null check below treats a missing application response as an error.
                base.OnEventNotifyCustomData(this, args);

                //Convert to the data in the application notifications
                if (args.Response != null)
                {
                    // Only ResultInfo and ErrorInfo are copied back; any other content of
                    // args.Response is not forwarded.
                    e.Response = new DevResExtNotifyCustomData();

                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePull2_1Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull2_1Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    //Nack?
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing response gets the NACK without a log entry, as in OnEventConnect.
                    e.Response = new DevResExtNotifyCustomData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                }
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                // A fresh response replaces whatever was built before the exception.
                e.Response = new DevResExtNotifyCustomData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyCustomData Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// EventNotifyCloseScreen method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs</param>
        private void OnEventNotifyCloseScreen(object sender, DevExtNotifyCloseScreenEventArgs e)
        {
            // A report handler like OnEventJobStatus: the report goes through
            // EventNotifyCloseScreenParameter.ToRptSdkIF and no response is built.
            NotifyCloseScreenEventArgs args = new NotifyCloseScreenEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Report.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Report.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Report.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Report.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Report = EventNotifyCloseScreenParameter.ToRptSdkIF(e.Report);

                // An exception from the application here is logged below and not rethrown.
                base.OnEventNotifyCloseScreen(this, args);
            }
            catch (Exception err)
            {
                // Same detailed log format as the other report handlers.
                SDKTrace.Fatal(string.Format("Application exception occurred:" + "\\"
                                                          + "Message: {0}" + "\\"
                                                          + "Source : {1}" + "\\"
                                                          + "Type   : {2}" + "\\"
                                                          + "Name   : {3}",
                                                          err.Message,
                                                          err.Source,
                                                          err.TargetSite.DeclaringType.FullName,
                                                          err.TargetSite.Name), m_MFPLogInfo);
                //No notice of the error , but processing in the main
            }
        }

        /// <summary>
        /// EventNotifyScreenData method
        /// </summary>
        /// <param name="sender">Event source</param>
        /// <param name="e">EventArgs</param>
        private void OnEventNotifyScreenData(object sender, DevExtNotifyScreenDataEventArgs e)
        {
            // Although the name reads like a notice, the message is read from e.Request and a
            // response with a Result is written to e.Response, mapped by hand like
            // NotifyCustomData.
            NotifyScreenDataEventArgs args = new NotifyScreenDataEventArgs();
            args.IPAddress = e.IPAddress;

            args.FunctionVersion = new FunctionVersion();
            args.FunctionVersion.ApplicationType = e.Request.FunctionVersion.ApplicationType;
            args.FunctionVersion.Major = e.Request.FunctionVersion.Major;
            args.FunctionVersion.Minor = e.Request.FunctionVersion.Minor;
            args.FunctionVersion.Special = e.Request.FunctionVersion.Special;

            try
            {
                //Convert to the data to notify the application
                args.Request = EventNotifyScreenDataParameter.ToReqSdkIF(e.Request);

                // The null check below treats a missing application response as an error.
                base.OnEventNotifyScreenData(this, args);

                //Convert to the data in the application notifications
                if (args.Response != null)
                {
                    // Only the Result is carried back, and it goes through the same NACK check as
                    // the other handlers.
                    e.Response = new DevResExtNotifyScreenData();

                    if (args.Response.Result != null)
                    {
                        e.Response.Result = new MessagePull2_1Library.IF.Common.ResultNS.Result();
                        e.Response.Result.ResultInfo = args.Response.Result.ResultInfo;
                        if (args.Response.Result.ErrorInfo != null)
                        {
                            e.Response.Result.ErrorInfo = new MessagePull2_1Library.IF.Common.ResultNS.ErrorInfo();
                            e.Response.Result.ErrorInfo.Code = args.Response.Result.ErrorInfo.Code;
                            e.Response.Result.ErrorInfo.Description = args.Response.Result.ErrorInfo.Description;
                        }
                    }
                    //Nack?
                    e.Response.Result = CheckNackResultByApplication(e.Response.Result);
                }
                else
                {
                    // A missing response gets the NACK without a log entry.
                    e.Response = new DevResExtNotifyScreenData();
                    e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                }
                //No notice of the error in here , but processing in the main
            }
            catch (Exception err)
            {
                e.Response = new DevResExtNotifyScreenData();
                e.Response.Result = GetNackResultByApplicationError("Internal exception.\\:NotifyScreenData Event");
                SDKTrace.Fatal(err.Message, m_MFPLogInfo);
            }
            finally
            {
                e.Response.FunctionVersion = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
            }
        }

        /// <summary>
        /// Method that generates an NACK in Application error
        /// </summary>
        /// <param name="description">Error details</param>
        /// <returns>Result class</returns>
        private Result GetNackResultByApplicationError(string description)
        {
            // A new Result is built on every call. ResultInfo "2" is the value
            // CheckNackResultByApplication treats as a NACK, and the code is already "1", so
            // passing this Result through that check changes nothing.
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The fixed user-facing text comes first and the caller's detail last. For example,
            // the GetData catch leaves a description that ends with its own text naming the
            // GetData event.
            result.ErrorInfo.Description = "Application Error\\\\Please try again later,\\or contact a system administrator.\\\\[Detail]\\" + description;
            return result;
        }

        /// <summary>
        /// A method that CODE is set to 1 if NACK Application error
        /// </summary>
        /// <param name="result">Result class</param>
        /// <returns>Result class</returns>
        protected Result CheckNackResultByApplication(Result result)
        {
            // Every NACK the application returns is reported to the device with error code "1",
            // whatever code the application set. Results with any other ResultInfo pass through
            // unchanged. A null result is returned as null, and a NACK without an ErrorInfo is
            // given a new one.
            if (result != null && result.ResultInfo == "2")
            {
                // Example: an application Result with ResultInfo "2", code "7" and description
                // "Busy" leaves here with code "1" and description "Busy"; the description is
                // never changed.
                if (result.ErrorInfo == null)
                {
                    // A NACK returned without ErrorInfo gets a new one so that the code can be
                    // set; its Description is left unset.
                    result.ErrorInfo = new ErrorInfo();
                }
                result.ErrorInfo.Code = "1";
            }
            // The same object comes back, changed in place, so the caller's own reference sees the
            // new code too.
            return result;
        }

        /// <summary>
        /// FunctionVersion property
        /// </summary>
        public override FunctionVersion FunctionVersion
        {
            // Each read builds a new object from the four fields of the configured version, which
            // is the same version the handlers stamp on responses. Changing the returned object's
            // fields does not change the setting.
            get
            {
                FunctionVersion fnVer = new FunctionVersion();
                fnVer.ApplicationType = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
                fnVer.Major = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
                fnVer.Minor = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
                fnVer.Special = m_Main.DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
                return fnVer;
            }
        }
    }
}
