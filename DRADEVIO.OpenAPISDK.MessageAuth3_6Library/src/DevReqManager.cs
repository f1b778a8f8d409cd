/*
 * Connects the receive layer to the SDK's public events for one device address. The constructor
 * pairs sixteen message names with handler methods, and StartReceiveEventControl registers them
 * with the receive manager. Each request handler turns the incoming XML into a typed request,
 * raises the matching event and serializes whatever the subscriber placed in the response. The
 * close-screen report is only deserialized and raised, and its failures are logged because a
 * report gets no answer. The settings properties must be assigned before receiving starts, because
 * the receive setting, the listen port and the error replies all read
 * m_DeviceCommunicationSetting; StopReceiveEventControl undoes the registration.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtNotifyScreenDataNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.DevRptExtNotifyCloseScreenNS;
using ReceiveSetting = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting;

namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library
{
    /// <summary>
    /// Receives the device's requests and reports and hands them to MainControlManager.
    /// </summary>
    internal class DevReqManager
    {
        /// <summary>
        /// Each event is raised synchronously from its matching OnEvent method. For requests, the
        /// subscriber reads Request and fills Response, and that Response becomes the reply.
        /// </summary>
        public event AuthenticateEventHandler EventAuthenticate;
        public event GetControlDataEventHandler EventGetControlData;
        public event GetDataEventHandler EventGetData;
        public event GetScreenEventHandler EventGetScreen;
        public event ConfirmConnectEventHandler EventConfirmConnect;
        public event GetFunctionLimitationEventHandler EventGetFunctionLimitation;
        public event GetCounterTicketEventHandler EventGetCounterTicket;
        public event ReturnCounterTicketEventHandler EventReturnCounterTicket;
        public event NotifyCounterEventHandler EventNotifyCounter;
        public event SetDefaultApplicationEventHandler EventSetDefaultApplication;
        public event GetUserConfigurationEventHandler EventGetUserConfiguration;
        public event SetMyPanelInfoEventHandler EventSetMyPanelInfo;
        public event NotifyLogoutEventHandler EventNotifyLogout;
        public event GetAccountMapEventHandler EventGetAccountMap;
        public event NotifyCloseScreenEventHandler EventNotifyCloseScreen;
        public event NotifyScreenDataEventHandler EventNotifyScreenData;

        /// <summary>
        /// Stays null until the DeviceCommunicationSetting property is set. GetReceiveSetting,
        /// GetReceiveEventInfo and the error path of Answer all dereference it.
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// Loggers set through CommonLibrarySetting are assigned to this object, not to
        /// DevReqManager itself.
        /// </summary>
        private MainReceiveManager m_ReceiveMain;
        /// <summary>
        /// Read only when a failed close-screen report is logged.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// Filled once in the constructor. Its order is the order in which events are registered,
        /// removed and passed to the receive manager as MessageInfo arrays.
        /// </summary>
        private DevReqEventDataList m_EventDataList;

        public DevReqManager()
        {
            // The receive manager is obtained from MainReceiveManagerSingleton.GetInstance()
            // rather than created here, so this object works with whatever instance that method
            // returns.
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
            m_EventDataList = new DevReqEventDataList();
            // Each entry ties a message name to the method that handles it, and Start and Stop
            // walk this list. Adding a message means adding an entry here, a handler method, an
            // event and its types in CreateCache.
            m_EventDataList.Add("DevReqExtAuthenticate", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventAuthenticate));
            m_EventDataList.Add("DevReqExtGetControlData", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetControlData));
            m_EventDataList.Add("DevReqExtGetData", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetData));
            m_EventDataList.Add("DevReqExtGetScreen", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetScreen));
            m_EventDataList.Add("DevReqExtConfirmConnect", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventConfirmConnect));
            m_EventDataList.Add("DevReqExtGetFunctionLimitation", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetFunctionLimitation));
            m_EventDataList.Add("DevReqExtGetCounterTicket", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetCounterTicket));
            m_EventDataList.Add("DevReqExtReturnCounterTicket", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventReturnCounterTicket));
            m_EventDataList.Add("DevReqExtNotifyCounter", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventNotifyCounter));
            m_EventDataList.Add("DevReqExtSetDefaultApplication", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventSetDefaultApplication));
            m_EventDataList.Add("DevReqExtGetUserConfiguration", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetUserConfiguration));
            m_EventDataList.Add("DevReqExtSetMyPanelInfo", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventSetMyPanelInfo));
            m_EventDataList.Add("DevReqExtNotifyLogout", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventNotifyLogout));
            m_EventDataList.Add("DevReqExtGetAccountMap", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventGetAccountMap));
            // The only report entry. It carries DevRpt and a DevRptMessageEventHandler because
            // OnEventNotifyCloseScreen takes DevReportEventArgs and sends no response.
            m_EventDataList.Add("DevRptExtNotifyCloseScreen", MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(OnEventNotifyCloseScreen));
            m_EventDataList.Add("DevReqExtNotifyScreenData", MessageInfo.enumMessageType.DevReq, new DevReqMessageEventHandler(OnEventNotifyScreenData));
        }

        /// <summary>
        /// Builds the XML serializer of every message once, so the first real message does not wait for it.
        /// </summary>
        public void CreateCache()
        {
            // Thirty-one types: a request and a response for each of fifteen messages, plus the
            // close-screen report, which has no response type.
            Type[] types = new Type[]
            {
                typeof(DevReqExtAuthenticate), typeof(DevResExtAuthenticate),
                typeof(DevReqExtGetControlData), typeof(DevResExtGetControlData),
                typeof(DevReqExtGetData), typeof(DevResExtGetData),
                typeof(DevReqExtGetScreen), typeof(DevResExtGetScreen),
                typeof(DevReqExtConfirmConnect), typeof(DevResExtConfirmConnect),
                typeof(DevReqExtGetFunctionLimitation), typeof(DevResExtGetFunctionLimitation),
                typeof(DevReqExtGetCounterTicket), typeof(DevResExtGetCounterTicket),
                typeof(DevReqExtReturnCounterTicket), typeof(DevResExtReturnCounterTicket),
                typeof(DevReqExtNotifyCounter), typeof(DevResExtNotifyCounter),
                typeof(DevReqExtSetDefaultApplication), typeof(DevResExtSetDefaultApplication),
                typeof(DevReqExtGetUserConfiguration), typeof(DevResExtGetUserConfiguration),
                typeof(DevReqExtSetMyPanelInfo), typeof(DevResExtSetMyPanelInfo),
                typeof(DevReqExtNotifyLogout), typeof(DevResExtNotifyLogout),
                typeof(DevReqExtGetAccountMap), typeof(DevResExtGetAccountMap),
                typeof(DevRptExtNotifyCloseScreen),
                typeof(DevReqExtNotifyScreenData), typeof(DevResExtNotifyScreenData)
            };
            foreach (Type type in types)
            {
                // The instance is discarded; only the serializer generation done by the
                // constructor matters. XmlSerializer(Type) reuses that generated code for later
                // serializers of the same type.
                new XmlSerializer(type);
            }
        }

        /// <summary>
        /// Requires a non-null addressInfo and an assigned DeviceCommunicationSetting;
        /// GetReceiveSetting reads the latter before anything is registered.
        /// </summary>
        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // This call sits outside the try, so an exception from it propagates without
            // StopReceiveEventControl being run.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray());
            try
            {
                foreach (DevReqEventData eventData in m_EventDataList)
                {
                    // If, say, the third SetEvent throws, the catch calls StopReceiveEventControl.
                    // That removes all sixteen events, including those never set, and then deletes
                    // the callback.
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
                }
            }
            catch
            {
                StopReceiveEventControl(addressInfo);
                // A bare throw rethrows the original exception with its stack trace after the
                // partial registration has been undone.
                throw;
            }
        }

        /// <summary>
        /// Reverses the order used by Start: events are removed first, and the callback is deleted
        /// last.
        /// </summary>
        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                // Fresh ReceiveEventInfo objects are built from the current settings. If
                // DeviceCommunicationSetting is replaced between Start and Stop, these carry a
                // different port and function version from the ones registered.
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
            }
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray());
        }

        /// <summary>
        /// Every request handler has the same shape. Answer deserializes the XML, and the anonymous
        /// method fills the event args, raises the event and returns the subscriber's Response.
        /// </summary>
        public void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtAuthenticate, DevResExtAuthenticate>(e, delegate (DevReqExtAuthenticate request)
            {
                DevExtAuthenticateEventArgs eventArgs = new DevExtAuthenticateEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                // The deserialized request is built only from the message text, so the file stream
                // carried by the raw request is copied onto it before the event is raised.
                eventArgs.Request.FileStream = e.Request.FileStream;
                // With no subscriber the event is null and this call throws a
                // NullReferenceException, which Answer turns into an application error reply.
                EventAuthenticate(this, eventArgs);
                // Whatever the subscriber left in Response is returned. It must be non-null,
                // because Answer serializes it outside its try block.
                return eventArgs.Response;
            });
        }

        /// <summary>
        /// Same shape as OnEventAuthenticate without the file stream copy. The request handlers
        /// below differ only in their message types and the event they raise.
        /// </summary>
        public void OnEventGetControlData(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtGetControlData, DevResExtGetControlData>(e, delegate (DevReqExtGetControlData request)
            {
                DevExtGetControlDataEventArgs eventArgs = new DevExtGetControlDataEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventGetControlData(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtGetData, DevResExtGetData>(e, delegate (DevReqExtGetData request)
            {
                DevExtGetDataEventArgs eventArgs = new DevExtGetDataEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventGetData(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtGetScreen, DevResExtGetScreen>(e, delegate (DevReqExtGetScreen request)
            {
                DevExtGetScreenEventArgs eventArgs = new DevExtGetScreenEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventGetScreen(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventConfirmConnect(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtConfirmConnect, DevResExtConfirmConnect>(e, delegate (DevReqExtConfirmConnect request)
            {
                DevExtConfirmConnectEventArgs eventArgs = new DevExtConfirmConnectEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventConfirmConnect(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventGetFunctionLimitation(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtGetFunctionLimitation, DevResExtGetFunctionLimitation>(e, delegate (DevReqExtGetFunctionLimitation request)
            {
                DevExtGetFunctionLimitationEventArgs eventArgs = new DevExtGetFunctionLimitationEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventGetFunctionLimitation(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventGetCounterTicket(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtGetCounterTicket, DevResExtGetCounterTicket>(e, delegate (DevReqExtGetCounterTicket request)
            {
                DevExtGetCounterTicketEventArgs eventArgs = new DevExtGetCounterTicketEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventGetCounterTicket(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventReturnCounterTicket(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtReturnCounterTicket, DevResExtReturnCounterTicket>(e, delegate (DevReqExtReturnCounterTicket request)
            {
                DevExtReturnCounterTicketEventArgs eventArgs = new DevExtReturnCounterTicketEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventReturnCounterTicket(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventNotifyCounter(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtNotifyCounter, DevResExtNotifyCounter>(e, delegate (DevReqExtNotifyCounter request)
            {
                DevExtNotifyCounterEventArgs eventArgs = new DevExtNotifyCounterEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventNotifyCounter(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventSetDefaultApplication(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtSetDefaultApplication, DevResExtSetDefaultApplication>(e, delegate (DevReqExtSetDefaultApplication request)
            {
                DevExtSetDefaultApplicationEventArgs eventArgs = new DevExtSetDefaultApplicationEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventSetDefaultApplication(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventGetUserConfiguration(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtGetUserConfiguration, DevResExtGetUserConfiguration>(e, delegate (DevReqExtGetUserConfiguration request)
            {
                DevExtGetUserConfigurationEventArgs eventArgs = new DevExtGetUserConfigurationEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventGetUserConfiguration(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventSetMyPanelInfo(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtSetMyPanelInfo, DevResExtSetMyPanelInfo>(e, delegate (DevReqExtSetMyPanelInfo request)
            {
                DevExtSetMyPanelInfoEventArgs eventArgs = new DevExtSetMyPanelInfoEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventSetMyPanelInfo(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventNotifyLogout(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtNotifyLogout, DevResExtNotifyLogout>(e, delegate (DevReqExtNotifyLogout request)
            {
                DevExtNotifyLogoutEventArgs eventArgs = new DevExtNotifyLogoutEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventNotifyLogout(this, eventArgs);
                return eventArgs.Response;
            });
        }

        public void OnEventGetAccountMap(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtGetAccountMap, DevResExtGetAccountMap>(e, delegate (DevReqExtGetAccountMap request)
            {
                DevExtGetAccountMapEventArgs eventArgs = new DevExtGetAccountMapEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventGetAccountMap(this, eventArgs);
                return eventArgs.Response;
            });
        }

        /// <summary>
        /// Handles the close-screen report. There is no Response to fill, so the subscriber only
        /// reads Report.
        /// </summary>
        public void OnEventNotifyCloseScreen(object sender, DevReportEventArgs e)
        {
            DevExtNotifyCloseScreenEventArgs eventArgs = new DevExtNotifyCloseScreenEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                // Deserialization failures and exceptions from the subscriber both end in the
                // catch below. That includes the NullReferenceException raised when nothing
                // subscribed.
                eventArgs.Report = new DevRptExtNotifyCloseScreen().XmlDeserialize(e.Report.Message);
                EventNotifyCloseScreen(this, eventArgs);
            }
            catch (Exception ex)
            {
                // a report is not answered; the failure is logged
                SDKTrace.Fatal(GetApplicationErrorResult(ex).ErrorInfo.Description, m_MFPLogInfo);
            }
        }

        /// <summary>
        /// Registered last in the constructor, but otherwise handled exactly like the other
        /// requests.
        /// </summary>
        public void OnEventNotifyScreenData(object sender, DevRequestEventArgs e)
        {
            Answer<DevReqExtNotifyScreenData, DevResExtNotifyScreenData>(e, delegate (DevReqExtNotifyScreenData request)
            {
                DevExtNotifyScreenDataEventArgs eventArgs = new DevExtNotifyScreenDataEventArgs();
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = request;
                EventNotifyScreenData(this, eventArgs);
                return eventArgs.Response;
            });
        }

        /// <summary>
        /// Reads the device's request, hands it on and writes back the answer; a failure is answered with an application error.
        /// </summary>
        private void Answer<TReq, TRes>(DevRequestEventArgs e, Func<TReq, TRes> handle) where TReq : MessageModel<TReq>, new() where TRes : MessageModel<TRes>, new()
        {
            // Assigned on both the success and the failure path, so it is always set when it is
            // serialized after the try.
            TRes response;
            try
            {
                // The try covers both the XML deserialization and the subscriber's code, so
                // malformed XML and a throwing handler get the same kind of error reply.
                response = handle(new TReq().XmlDeserialize(e.Request.Message));
            }
            catch (Exception ex)
            {
                // Example: if the message is malformed and XmlDeserialize throws, the reply is a
                // new TRes whose FunctionVersion comes from the settings and whose Result has
                // ResultInfo "2" and error code "1".
                response = new TRes();
                // The properties are set by name through reflection because the constraints only
                // promise MessageModel. Every response type must expose public FunctionVersion and
                // Result properties; otherwise GetProperty returns null and this catch block
                // itself throws.
                typeof(TRes).GetProperty("FunctionVersion").SetValue(response, m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion, null);
                typeof(TRes).GetProperty("Result").SetValue(response, GetApplicationErrorResult(ex), null);
            }
            // The serialized text is written into the caller's args. This line runs outside the
            // try, so an exception here propagates to the receive layer.
            e.Response.Message = response.XmlSerialize();
        }
        /// <summary>
        /// Builds the fixed error result used for both request error replies and the report failure
        /// log.
        /// </summary>
        private static Result GetApplicationErrorResult(Exception ex)
        {
            Result result = new Result();
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            // The doubled backslashes produce single literal backslashes between the fields, not
            // line breaks. For example, a message "bad" yields "Application exception
            // occurred:\Message: bad\Source : ...", followed by the type and method where the
            // exception was thrown.
            result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            return result;
        }

        /// <summary>
        /// Write-only. It configures the receive manager's logging rather than storing anything in
        /// this object.
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // A null setting or a null LogInfo leaves the current logger in place.
                if (value == null || value.LogInfo == null)
                {
                    return;
                }
                // A MaxSize of 0 selects the two-argument Logger constructor. Any other value, for
                // example 1024, is passed on as the third argument.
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

        /// <summary>
        /// Write-only. It must be assigned before StartReceiveEventControl, because the receive
        /// setting, every registration and the error replies read it.
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set { m_DeviceCommunicationSetting = value; }
        }

        /// <summary>
        /// Write-only. Its value is read only by OnEventNotifyCloseScreen when it logs a failure.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }

        /// <summary>
        /// Copies this library's receive settings, field by field, into the receive library's own
        /// ReceiveSetting type.
        /// </summary>
        private ReceiveSetting GetReceiveSetting()
        {
            ReceiveSetting receiveSetting = new ReceiveSetting();
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // The receive library takes a UInt16 here. A port outside 0 to 65535, such as 70000,
            // makes Convert.ToUInt16 throw OverflowException; in Start that happens before the
            // callback is registered.
            receiveSetting.Port = Convert.ToUInt16(m_DeviceCommunicationSetting.ReceiveSetting.Port);
            receiveSetting.Ssl = m_DeviceCommunicationSetting.ReceiveSetting.Ssl;
            receiveSetting.Timeout = m_DeviceCommunicationSetting.ReceiveSetting.Timeout;
            receiveSetting.KeepAliveTimeout = m_DeviceCommunicationSetting.ReceiveSetting.KeepAliveTimeout;
            return receiveSetting;
        }

        /// <summary>
        /// The registration of one message for the device, its port and the set function version.
        /// </summary>
        private ReceiveEventInfo GetReceiveEventInfo(string ipAddress, DevReqEventData eventData)
        {
            // The receive library's FunctionVersion is a separate type, so its four parts are
            // copied one at a time instead of the object being assigned.
            ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
            receiveEventInfo.Address = ipAddress;
            // Unlike in GetReceiveSetting, the port is assigned here without Convert.ToUInt16.
            receiveEventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            receiveEventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            receiveEventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            receiveEventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveEventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveEventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            receiveEventInfo.MessageName = eventData.MessageName;
            // Attaches the handler delegate from the constructor's list to this registration.
            receiveEventInfo.Event = eventData.EventHandlerObject;
            return receiveEventInfo;
        }
    }
}
