/*
 * Bridges the shared receive manager from ReceiveMessageLibrary to typed events for one device
 * address. Handlers() is the single table of message names and callbacks. StartReceiveEventControl
 * registers the callback with the address, receive setting and message list built from that table,
 * then sets one receive event per entry. StopReceiveEventControl removes the events and then the
 * callback. Every key is rebuilt from m_DeviceCommunicationSetting, so Stop passes the same values
 * as Start only while that setting is unchanged. Incoming messages go through OnRequest or
 * OnReport, which deserialize them, raise the application event and, for requests, serialize the
 * answer back.
 */
using System;
using System.Collections.Generic;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtConnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtDeleteObjectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtGetApplicationConfigurationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtNotifyCustomDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtSetPrintLimitationNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevReqExtStartJobNS;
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
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevRptExtDisconnectNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevRptExtJobStatusNS;
using DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevRptExtNotifyCloseScreenNS;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;

namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library
{
    /// <summary>
    /// Registers for the device's requests and reports, reads each into its message type and raises
    /// the matching event; a request's answer is the event's Response.
    /// </summary>
    internal class DevReqManager
    {
        /// <summary>
        /// None of these events is checked for null before raising; for a report, an unsubscribed
        /// event ends in OnReport's logged-failure path.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetControlDataEventHandler EventGetControlData;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConnectEventHandler EventConnect;
        public event DisconnectEventHandler EventDisconnect;
        public event GetApplicationConfigurationEventHandler EventGetApplicationConfiguration;
        public event JobStatusEventHandler EventJobStatus;
        public event DeleteObjectEventHandler EventDeleteObject;
        public event SetPrintLimitationEventHandler EventSetPrintLimitation;
        public event StartJobEventHandler EventStartJob;
        public event NotifyCustomDataEventHandler EventNotifyCustomData;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        /// <summary>
        /// Null until the DeviceCommunicationSetting setter runs; Start and Stop read it first
        /// thing, so they throw before then.
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// One process-wide receive manager from the singleton; the logger and events set here act
        /// on that shared instance.
        /// </summary>
        private MainReceiveManager m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
        /// <summary>
        /// Log target passed to every SDKTrace call; null until the MFPLogInfo setter runs.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;

        /// <summary>
        /// メッセージ名と受信処理（要求は DevReqMessageEventHandler、通知は DevRptMessageEventHandler）
        /// </summary>
        private KeyValuePair<string, Delegate>[] Handlers()
        {
            // A new array with new delegates is built on each call, but names and order never
            // change, so Start, Stop and GetMessageInfo all see the same 14 entries. Delegates
            // from separate calls are distinct objects yet compare equal under Delegate.Equals,
            // having the same target and method. A new message needs a line here plus its event,
            // OnEvent method and Cache entries.
            return new KeyValuePair<string, Delegate>[]
            {
                Request("DevReqExtAuthenticate", OnEventAuthenticate),
                Request("DevReqExtGetControlData", OnEventGetControlData),
                Request("DevReqExtGetData", OnEventGetData),
                Request("DevReqExtGetScreen", OnEventGetScreen),
                Request("DevReqExtConnect", OnEventConnect),
                Report("DevRptExtDisconnect", OnEventDisconnect),
                Request("DevReqExtGetApplicationConfiguration", OnEventGetApplicationConfiguration),
                Report("DevRptExtJobStatus", OnEventJobStatus),
                Request("DevReqExtDeleteObject", OnEventDeleteObject),
                Request("DevReqExtSetPrintLimitation", OnEventSetPrintLimitation),
                Request("DevReqExtStartJob", OnEventStartJob),
                Request("DevReqExtNotifyCustomData", OnEventNotifyCustomData),
                Report("DevRptExtNotifyCloseScreen", OnEventNotifyCloseScreen),
                Request("DevReqExtNotifyScreenData", OnEventNotifyScreenData),
            };
        }

        /// <summary>
        /// The parameter type fixes the delegate type, which GetMessageInfo later tests to mark the
        /// entry as a request.
        /// </summary>
        private static KeyValuePair<string, Delegate> Request(string name, DevReqMessageEventHandler handler)
        {
            return new KeyValuePair<string, Delegate>(name, handler);
        }

        /// <summary>
        /// The DevRptMessageEventHandler type is what makes GetMessageInfo mark this entry as a
        /// report.
        /// </summary>
        private static KeyValuePair<string, Delegate> Report(string name, DevRptMessageEventHandler handler)
        {
            return new KeyValuePair<string, Delegate>(name, handler);
        }

        /// <summary>
        /// Serializes and deserializes each message once, so the serializers are built before the
        /// first request arrives. Each needs an element: an empty root would not read back.
        /// </summary>
        public void CreateCache()
        {
            // Covers each request together with its response and each report alone; a message type
            // missing from this list is not warmed up here.
            Cache<DevReqExtAuthenticate>();
            Cache<DevResExtAuthenticate>();
            Cache<DevReqExtGetControlData>();
            Cache<DevResExtGetControlData>();
            Cache<DevReqExtGetData>();
            Cache<DevResExtGetData>();
            Cache<DevReqExtGetScreen>();
            Cache<DevResExtGetScreen>();
            Cache<DevReqExtConnect>();
            Cache<DevResExtConnect>();
            Cache<DevRptExtDisconnect>();
            Cache<DevReqExtGetApplicationConfiguration>();
            Cache<DevResExtGetApplicationConfiguration>();
            Cache<DevRptExtJobStatus>();
            Cache<DevReqExtDeleteObject>();
            Cache<DevResExtDeleteObject>();
            Cache<DevReqExtSetPrintLimitation>();
            Cache<DevResExtSetPrintLimitation>();
            Cache<DevReqExtStartJob>();
            Cache<DevResExtStartJob>();
            Cache<DevReqExtNotifyCustomData>();
            Cache<DevResExtNotifyCustomData>();
            Cache<DevRptExtNotifyCloseScreen>();
            Cache<DevReqExtNotifyScreenData>();
            Cache<DevResExtNotifyScreenData>();
        }

        /// <summary>
        /// The constraints supply FunctionVersion through IDevMessage and the XML round trip
        /// through MessageModel; the deserialized copy is discarded.
        /// </summary>
        private static void Cache<T>() where T : MessageModel<T>, IDevMessage, new()
        {
            T message = new T();
            message.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            message.XmlDeserialize(message.XmlSerialize());
        }

        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // This call sits outside the try: if it throws, nothing is rolled back and no event
            // has been set yet.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfo());
            try
            {
                // Sets one event per table entry, keyed as GetReceiveEventInfo builds it.
                foreach (KeyValuePair<string, Delegate> handler in Handlers())
                {
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, handler));
                }
            }
            catch
            {
                // RemoveEvent tolerates entries that were never set.
                StopReceiveEventControl(addressInfo);
                // Rethrows the original exception after the rollback; if StopReceiveEventControl
                // itself throws, the caller sees that exception instead.
                throw;
            }
        }

        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            SDKTrace.Trace("Call " + this.GetType().Name + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name + " Method", m_MFPLogInfo);
            // Events go first, then the callback: the reverse of Start.
            foreach (KeyValuePair<string, Delegate> handler in Handlers())
            {
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, handler));
            }
            // Receive setting and message list are rebuilt from the current settings, so they
            // equal Start's only if DeviceCommunicationSetting was not replaced in between.
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), GetMessageInfo());
        }

        private MessageInfo[] GetMessageInfo()
        {
            List<MessageInfo> list = new List<MessageInfo>();
            foreach (KeyValuePair<string, Delegate> handler in Handlers())
            {
                MessageInfo messageInfo = new MessageInfo();
                messageInfo.MessageName = handler.Key;
                // An entry is a report only when its delegate is a DevRptMessageEventHandler, as
                // made by Report(); every other entry is a request, giving 3 reports and 11
                // requests.
                messageInfo.MessageType = (handler.Value is DevRptMessageEventHandler) ? MessageInfo.enumMessageType.Report : MessageInfo.enumMessageType.Request;
                list.Add(messageInfo);
            }
            return list.ToArray();
        }

        private ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting GetReceiveSetting()
        {
            ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting receiveSetting = new ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting();
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // Convert.ToUInt16 limits the port to 0..65535; a value outside that range throws
            // OverflowException.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;
            return receiveSetting;
        }

        /// <summary>
        /// The key used both to set and to remove an event: address, port, message name and
        /// function version.
        /// </summary>
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, KeyValuePair<string, Delegate> handler)
        {
            ReceiveEventInfo eventInfo = new ReceiveEventInfo();
            eventInfo.Address = ipAddress;
            // The port is taken as-is here, while GetReceiveSetting converts it to UInt16.
            eventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            // A new FunctionVersion filled field by field from the setting; FunctionVersionSetting
            // and its FunctionVersion must be non-null.
            eventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            eventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            eventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            eventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            eventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            eventInfo.MessageName = handler.Key;
            eventInfo.Event = handler.Value;
            return eventInfo;
        }

        /// <summary>
        /// Reads the request and raises the event. With no subscriber, or when reading or the
        /// handler fails, the device gets a negative Result (ResultInfo "2", Code "1") instead.
        /// </summary>
        private void OnRequest<TRequest, TResponse>(DevRequestEventArgs e, DevExtRequestEventArgs<TRequest, TResponse> args, Action raise)
            where TRequest : MessageModel<TRequest>, new()
            where TResponse : MessageModel<TResponse>, IDevResponse, new()
        {
            try
            {
                // IPAddress is copied before deserializing, so the args carry it even when the
                // request fails to parse.
                args.IPAddress = e.IPAddress;
                // A malformed request throws here, and the event is never raised.
                args.Request = new TRequest().XmlDeserialize(e.Request.Message);
                raise();
            }
            catch (Exception ex)
            {
                // Replaces whatever Response the handler may have set before it failed.
                args.Response = new TResponse();
                // The failure answer carries the configured function version from the current
                // setting.
                args.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                args.Response.Result = new Result();
                args.Response.Result.ResultInfo = "2";
                args.Response.Result.ErrorInfo = new ErrorInfo();
                args.Response.Result.ErrorInfo.Code = "1";
                args.Response.Result.ErrorInfo.Description = ExceptionText(ex);
            }
            finally
            {
                // Runs on both paths, so the device always gets args.Response serialized. An
                // exception thrown here escapes OnRequest, since the catch above does not cover
                // the finally block.
                e.Response.Message = args.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Reads the report and raises the event; a failure is only logged, the device gets no answer.
        /// </summary>
        private void OnReport<TReport>(DevReportEventArgs e, DevExtReportEventArgs<TReport> args, Action raise) where TReport : MessageModel<TReport>, new()
        {
            try
            {
                args.IPAddress = e.IPAddress;
                args.Report = new TReport().XmlDeserialize(e.Report.Message);
                raise();
            }
            catch (Exception ex)
            {
                // Logs the same ExceptionText that a failed request would put in its answer's
                // Description.
                SDKTrace.Fatal(ExceptionText(ex), m_MFPLogInfo);
            }
        }

        private static string ExceptionText(Exception ex)
        {
            // In a regular string "\\" is one literal backslash, so the parts read "Application
            // exception occurred:\Message: x\Source : y…". Type and Name are the declaring type
            // and name of the method that threw.
            return string.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
        }

        private void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            DevExtAuthenticateEventArgs args = new DevExtAuthenticateEventArgs();
            // The anonymous delegate captures args, so the handler's edits to args.Response are
            // what OnRequest serializes.
            OnRequest(e, args, delegate { EventAuthenticate(this, args); });
        }

        private void OnEventGetControlData(object sender, DevRequestEventArgs e)
        {
            DevExtGetControlDataEventArgs args = new DevExtGetControlDataEventArgs();
            OnRequest(e, args, delegate { EventGetControlData(this, args); });
        }

        private void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            DevExtGetDataEventArgs args = new DevExtGetDataEventArgs();
            OnRequest(e, args, delegate { EventGetData(this, args); });
            // The file to show goes back as the answer's attachment.
            e.Response.FileStream = args.Response.FileStream;
        }

        private void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
            DevExtGetScreenEventArgs args = new DevExtGetScreenEventArgs();
            OnRequest(e, args, delegate { EventGetScreen(this, args); });
        }

        private void OnEventConnect(object sender, DevRequestEventArgs e)
        {
            DevExtConnectEventArgs args = new DevExtConnectEventArgs();
            OnRequest(e, args, delegate { EventConnect(this, args); });
        }

        private void OnEventDisconnect(object sender, DevReportEventArgs e)
        {
            DevExtDisconnectEventArgs args = new DevExtDisconnectEventArgs();
            // Reports produce no answer, so nothing is written back to e.
            OnReport(e, args, delegate { EventDisconnect(this, args); });
        }

        private void OnEventGetApplicationConfiguration(object sender, DevRequestEventArgs e)
        {
            DevExtGetApplicationConfigurationEventArgs args = new DevExtGetApplicationConfigurationEventArgs();
            OnRequest(e, args, delegate { EventGetApplicationConfiguration(this, args); });
        }

        private void OnEventJobStatus(object sender, DevReportEventArgs e)
        {
            DevExtJobStatusEventArgs args = new DevExtJobStatusEventArgs();
            OnReport(e, args, delegate { EventJobStatus(this, args); });
        }

        private void OnEventDeleteObject(object sender, DevRequestEventArgs e)
        {
            DevExtDeleteObjectEventArgs args = new DevExtDeleteObjectEventArgs();
            OnRequest(e, args, delegate { EventDeleteObject(this, args); });
        }

        private void OnEventSetPrintLimitation(object sender, DevRequestEventArgs e)
        {
            DevExtSetPrintLimitationEventArgs args = new DevExtSetPrintLimitationEventArgs();
            OnRequest(e, args, delegate { EventSetPrintLimitation(this, args); });
        }

        private void OnEventStartJob(object sender, DevRequestEventArgs e)
        {
            DevExtStartJobEventArgs args = new DevExtStartJobEventArgs();
            // The device's attachment comes with the request.
            OnRequest(e, args, delegate { args.Request.FileStream = e.Request.FileStream; EventStartJob(this, args); });
        }

        private void OnEventNotifyCustomData(object sender, DevRequestEventArgs e)
        {
            DevExtNotifyCustomDataEventArgs args = new DevExtNotifyCustomDataEventArgs();
            OnRequest(e, args, delegate { EventNotifyCustomData(this, args); });
        }

        private void OnEventNotifyCloseScreen(object sender, DevReportEventArgs e)
        {
            DevExtNotifyCloseScreenEventArgs args = new DevExtNotifyCloseScreenEventArgs();
            OnReport(e, args, delegate { EventNotifyCloseScreen(this, args); });
        }

        private void OnEventNotifyScreenData(object sender, DevRequestEventArgs e)
        {
            DevExtNotifyScreenDataEventArgs args = new DevExtNotifyScreenDataEventArgs();
            OnRequest(e, args, delegate { EventNotifyScreenData(this, args); });
        }

        /// <summary>
        /// Same rules as the AppReqManager setter, but the Logger goes to the shared receive
        /// manager, so it replaces the logger for that whole singleton.
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                if (value == null || value.LogInfo == null)
                {
                    return;
                }
                if (value.LogInfo.MaxSize == 0)
                {
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    m_ReceiveMain.Logger = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // Only stored; its contents are read later, at Start, Stop and each failure answer.
            set { m_DeviceCommunicationSetting = value; }
        }

        public MFPLogInfo MFPLogInfo
        {
            // Only stored; used as the log target for SDKTrace calls.
            set { m_MFPLogInfo = value; }
        }
    }
}
