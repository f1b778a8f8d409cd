/*
 * Bridges the receive library to this library's typed events. The constructor pairs each of
 * fifteen message names with a handler method. StartReceiveEventControl registers a callback, plus
 * one ReceiveEventInfo per entry, with the receive manager. When a message arrives, its OnEvent
 * method parses the XML into the request or report type and raises the matching public event. For
 * requests, it then serializes the subscriber's response into e.Response.
 * DeviceCommunicationSetting is read by registration, unregistration and every error response, so
 * it must be set before any of them. Some handlers rename XML elements before parsing or after
 * serializing.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtAuthenticateNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtConfirmConnectNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetAccountMapNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetControlDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetDataNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetFunctionLimitationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetScreenNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtGetUserConfigurationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtNotifyCounterNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtReturnCounterTicketNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtSetDefaultApplicationNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtSetMyPanelInfoNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevRptExtNotifyCloseScreenNS;
using ReceiveSetting = DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS.ReceiveSetting;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library
{
    /// <summary>
    /// Receives the device's requests and reports and hands them to MainControlManager.
    /// </summary>
    internal class DevReqManager
    {
        /// <summary>
        /// Each event is raised by the OnEvent method of the same name with typed event args.
        /// Request subscribers fill Response; EventNotifyCloseScreen only carries a Report.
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

        /// <summary>
        /// Read by the handlers' error paths, GetReceiveSetting and GetReceiveEventInfo; stays null
        /// until the setter runs.
        /// </summary>
        private DeviceCommunicationSetting m_DeviceCommunicationSetting;
        /// <summary>
        /// The object returned by MainReceiveManagerSingleton.GetInstance(); the
        /// CommonLibrarySetting setter replaces its Logger.
        /// </summary>
        private MainReceiveManager m_ReceiveMain;
        /// <summary>
        /// Used only when logging a failed close-screen report.
        /// </summary>
        private MFPLogInfo m_MFPLogInfo;
        /// <summary>
        /// Filled once in the constructor. Its order sets the order of registration and of the
        /// MessageInfo array passed to the callback calls.
        /// </summary>
        private DevReqEventDataList m_EventDataList;

        public DevReqManager()
        {
            m_ReceiveMain = MainReceiveManagerSingleton.GetInstance();
            m_EventDataList = new DevReqEventDataList();
            // Each entry ties a message name to the delegate that GetReceiveEventInfo puts into
            // ReceiveEventInfo.Event. Adding a message means adding an entry here, an event, an
            // OnEvent method and, for warm-up, its types in CreateCache.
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
            // The only report entry: it uses DevRpt and a DevRptMessageEventHandler, and its
            // handler writes nothing back.
            m_EventDataList.Add("DevRptExtNotifyCloseScreen", MessageInfo.enumMessageType.DevRpt, new DevRptMessageEventHandler(OnEventNotifyCloseScreen));
        }

        /// <summary>
        /// Builds the XML serializer of every message once, so the first real message does not wait for it.
        /// </summary>
        public void CreateCache()
        {
            // Request and response types in pairs; the close-screen report has no response type.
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
                typeof(DevRptExtNotifyCloseScreen)
            };
            foreach (Type type in types)
            {
                // The serializer is discarded on purpose. Constructing XmlSerializer(Type)
                // generates and caches the serialization code for that type, so this moves that
                // cost to start-up.
                new XmlSerializer(type);
            }
        }

        public void StartReceiveEventControl(AddressInfo addressInfo)
        {
            // The callback with all message names is set before any event, which is why the catch
            // below undoes both the events and the callback.
            m_ReceiveMain.SetDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray());
            try
            {
                foreach (DevReqEventData eventData in m_EventDataList)
                {
                    m_ReceiveMain.ReceiveEventInfoList.SetEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
                }
            }
            catch
            {
                // Stop walks the whole list, including entries whose SetEvent never ran, then
                // deletes the callback. The original exception is rethrown afterwards.
                StopReceiveEventControl(addressInfo);
                throw;
            }
        }

        public void StopReceiveEventControl(AddressInfo addressInfo)
        {
            foreach (DevReqEventData eventData in m_EventDataList)
            {
                // Each ReceiveEventInfo is rebuilt from the current setting, so a setting changed
                // between Start and Stop changes what is passed to RemoveEvent.
                m_ReceiveMain.ReceiveEventInfoList.RemoveEvent(GetReceiveEventInfo(addressInfo.IPAddress, eventData));
            }
            // The callback is deleted after the events, the reverse of the start order.
            m_ReceiveMain.DeleteDevReqCallBack(addressInfo.IPAddress, GetReceiveSetting(), m_EventDataList.ToArray());
        }

        /// <summary>
        /// Pattern shared by every request handler: parse e.Request.Message into the request type,
        /// raise the event, and serialize eventArgs.Response into e.Response.Message in finally.
        /// Any exception from parsing or from the subscriber, including when no subscriber is
        /// attached, becomes an error Response instead of propagating. Because finally serializes
        /// whatever Response holds, the subscriber is expected to set it.
        /// </summary>
        public void OnEventAuthenticate(object sender, DevRequestEventArgs e)
        {
            DevExtAuthenticateEventArgs eventArgs = new DevExtAuthenticateEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtAuthenticate().XmlDeserialize(e.Request.Message);
                // Only this handler copies the received FileStream onto the request object.
                eventArgs.Request.FileStream = e.Request.FileStream;
                EventAuthenticate(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtAuthenticate();
                // Error responses take the function version from the stored setting, so
                // DeviceCommunicationSetting must be set before messages are handled.
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                // Runs on both the success and the error path, so e.Response.Message is written
                // unless serialization itself throws.
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Same pattern as OnEventAuthenticate, without a file stream; the handlers below follow it
        /// unless noted.
        /// </summary>
        public void OnEventGetControlData(object sender, DevRequestEventArgs e)
        {
            DevExtGetControlDataEventArgs eventArgs = new DevExtGetControlDataEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetControlData().XmlDeserialize(e.Request.Message);
                EventGetControlData(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtGetControlData();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        public void OnEventGetData(object sender, DevRequestEventArgs e)
        {
            DevExtGetDataEventArgs eventArgs = new DevExtGetDataEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetData().XmlDeserialize(e.Request.Message);
                EventGetData(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtGetData();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        public void OnEventGetScreen(object sender, DevRequestEventArgs e)
        {
            DevExtGetScreenEventArgs eventArgs = new DevExtGetScreenEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetScreen().XmlDeserialize(e.Request.Message);
                EventGetScreen(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtGetScreen();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        public void OnEventConfirmConnect(object sender, DevRequestEventArgs e)
        {
            DevExtConfirmConnectEventArgs eventArgs = new DevExtConfirmConnectEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtConfirmConnect().XmlDeserialize(e.Request.Message);
                EventConfirmConnect(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtConfirmConnect();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        public void OnEventGetFunctionLimitation(object sender, DevRequestEventArgs e)
        {
            DevExtGetFunctionLimitationEventArgs eventArgs = new DevExtGetFunctionLimitationEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetFunctionLimitation().XmlDeserialize(e.Request.Message);
                EventGetFunctionLimitation(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtGetFunctionLimitation();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        public void OnEventGetCounterTicket(object sender, DevRequestEventArgs e)
        {
            DevExtGetCounterTicketEventArgs eventArgs = new DevExtGetCounterTicketEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetCounterTicket().XmlDeserialize(e.Request.Message);
                EventGetCounterTicket(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtGetCounterTicket();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        public void OnEventReturnCounterTicket(object sender, DevRequestEventArgs e)
        {
            DevExtReturnCounterTicketEventArgs eventArgs = new DevExtReturnCounterTicketEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtReturnCounterTicket().XmlDeserialize(e.Request.Message);
                EventReturnCounterTicket(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtReturnCounterTicket();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Rename loads the message into an XmlDocument before XmlDeserialize runs, so malformed
        /// XML already fails there and is answered with the error Result. The response is
        /// serialized without renaming.
        /// </summary>
        public void OnEventNotifyCounter(object sender, DevRequestEventArgs e)
        {
            DevExtNotifyCounterEventArgs eventArgs = new DevExtNotifyCounterEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                // DocumentCharge under ScanDocumentChargeList is read as ScanDocumentCharge
                eventArgs.Request = new DevReqExtNotifyCounter().XmlDeserialize(Rename(e.Request.Message, "ScanDocumentChargeList", "DocumentCharge", "ScanDocumentCharge"));
                EventNotifyCounter(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtNotifyCounter();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Incoming counterpart of the renaming applied to GetUserConfiguration responses. As in
        /// OnEventNotifyCounter, a parse failure inside Rename leads to the error Result.
        /// </summary>
        public void OnEventSetDefaultApplication(object sender, DevRequestEventArgs e)
        {
            DevExtSetDefaultApplicationEventArgs eventArgs = new DevExtSetDefaultApplicationEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                // ApplicationRegistration under DefaultApplicationInfo is read as DefaultApplicationRegistration
                eventArgs.Request = new DevReqExtSetDefaultApplication().XmlDeserialize(Rename(e.Request.Message, "DefaultApplicationInfo", "ApplicationRegistration", "DefaultApplicationRegistration"));
                EventSetDefaultApplication(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtSetDefaultApplication();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        public void OnEventGetUserConfiguration(object sender, DevRequestEventArgs e)
        {
            DevExtGetUserConfigurationEventArgs eventArgs = new DevExtGetUserConfigurationEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetUserConfiguration().XmlDeserialize(e.Request.Message);
                EventGetUserConfiguration(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtGetUserConfiguration();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                // the device expects ApplicationRegistration under DefaultApplicationInfo and OpenAPIApplication
                string message = Rename(eventArgs.Response.XmlSerialize(), "DefaultApplicationInfo", "DefaultApplicationRegistration", "ApplicationRegistration");
                // The second rename works on the output of the first, also turning
                // OpenAPIApplicationRegistration under OpenAPIApplication into
                // ApplicationRegistration. Example:
                // <OpenAPIApplication><OpenAPIApplicationRegistration /> goes out as
                // <OpenAPIApplication><ApplicationRegistration />. Both renames also run on error
                // responses.
                e.Response.Message = Rename(message, "OpenAPIApplication", "OpenAPIApplicationRegistration", "ApplicationRegistration");
            }
        }

        public void OnEventSetMyPanelInfo(object sender, DevRequestEventArgs e)
        {
            DevExtSetMyPanelInfoEventArgs eventArgs = new DevExtSetMyPanelInfoEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                // ApplicationRegistration right under OpenAPIApplication is read as OpenAPIApplicationRegistration
                string message = e.Request.Message.Replace("<OpenAPIApplication><ApplicationRegistration>", "<OpenAPIApplication><OpenAPIApplicationRegistration>");
                // Plain string replacement instead of Rename: it matches only when the tags touch,
                // with no whitespace, attributes or prefix between them.
                message = message.Replace("</ApplicationRegistration></OpenAPIApplication>", "</OpenAPIApplicationRegistration></OpenAPIApplication>");
                // Covers the empty-element form written with a space before the slash.
                message = message.Replace("<OpenAPIApplication><ApplicationRegistration />", "<OpenAPIApplication><OpenAPIApplicationRegistration />");
                eventArgs.Request = new DevReqExtSetMyPanelInfo().XmlDeserialize(message);
                EventSetMyPanelInfo(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtSetMyPanelInfo();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        public void OnEventNotifyLogout(object sender, DevRequestEventArgs e)
        {
            DevExtNotifyLogoutEventArgs eventArgs = new DevExtNotifyLogoutEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtNotifyLogout().XmlDeserialize(e.Request.Message);
                EventNotifyLogout(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtNotifyLogout();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        public void OnEventGetAccountMap(object sender, DevRequestEventArgs e)
        {
            DevExtGetAccountMapEventArgs eventArgs = new DevExtGetAccountMapEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
                eventArgs.Request = new DevReqExtGetAccountMap().XmlDeserialize(e.Request.Message);
                EventGetAccountMap(this, eventArgs);
            }
            catch (Exception ex)
            {
                eventArgs.Response = new DevResExtGetAccountMap();
                eventArgs.Response.FunctionVersion = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion;
                eventArgs.Response.Result = GetApplicationErrorResult(ex);
            }
            finally
            {
                e.Response.Message = eventArgs.Response.XmlSerialize();
            }
        }

        /// <summary>
        /// Differs from the request handlers: it receives DevReportEventArgs, reads e.Report and
        /// has no finally that writes anything back to e.
        /// </summary>
        public void OnEventNotifyCloseScreen(object sender, DevReportEventArgs e)
        {
            DevExtNotifyCloseScreenEventArgs eventArgs = new DevExtNotifyCloseScreenEventArgs();
            try
            {
                eventArgs.IPAddress = e.IPAddress;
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
        /// Renames the child elements "from" of every "parent" element to "to".
        /// </summary>
        private static string Rename(string xml, string parent, string from, string to)
        {
            // Loading and re-serializing through XmlDocument normalizes the text, for example
            // writing empty elements as "<name />", which is the third pattern matched below.
            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;
            doc.LoadXml(xml);
            // GetElementsByTagName matches the qualified name at any depth, so every parent
            // element in the document is processed.
            foreach (XmlNode node in doc.GetElementsByTagName(parent))
            {
                // Text replacement inside each parent's InnerXml renames matching tags at any
                // depth below it, not only direct children. It skips tags that carry attributes or
                // a prefix. Example:
                // <ScanDocumentChargeList><DocumentCharge>..</DocumentCharge></ScanDocumentChargeList>
                // becomes
                // <ScanDocumentChargeList><ScanDocumentCharge>..</ScanDocumentCharge></ScanDocumentChargeList>.
                node.InnerXml = node.InnerXml.Replace("<" + from + ">", "<" + to + ">").Replace("</" + from + ">", "</" + to + ">").Replace("<" + from + " />", "<" + to + " />");
            }
            // Returns the whole document, not only the changed parents.
            return doc.OuterXml;
        }

        /// <summary>
        /// Builds the Result put into every error response and the text logged for a failed report.
        /// </summary>
        private static Result GetApplicationErrorResult(Exception ex)
        {
            Result result = new Result();
            // ResultInfo "2" is the non-success value; AppReqManager treats only "1" as success.
            result.ResultInfo = "2";
            result.ErrorInfo = new ErrorInfo();
            result.ErrorInfo.Code = "1";
            // "\\" in a regular C# string is one backslash character, so the four fields are
            // joined by single backslashes. TargetSite supplies the name of the method that threw
            // and its declaring type.
            result.ErrorInfo.Description = String.Format("Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}", ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);
            return result;
        }

        /// <summary>
        /// Same rules as the AppReqManager setter, but the Logger goes onto m_ReceiveMain.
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

        /// <summary>
        /// Only stored here; it is read when registering, unregistering and building error
        /// responses.
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set { m_DeviceCommunicationSetting = value; }
        }

        /// <summary>
        /// Used only as the log target for close-screen report failures.
        /// </summary>
        public MFPLogInfo MFPLogInfo
        {
            set { m_MFPLogInfo = value; }
        }

        /// <summary>
        /// Copies the receive part of the setting into the receive library's own ReceiveSetting
        /// type.
        /// </summary>
        private ReceiveSetting GetReceiveSetting()
        {
            ReceiveSetting receiveSetting = new ReceiveSetting();
            receiveSetting.CertificateFilePath = m_DeviceCommunicationSetting.ReceiveSetting.CertificateFilePath;
            // Convert.ToUInt16 throws OverflowException for ports outside 0 to 65535. In Start
            // this happens before anything is registered; in Stop it happens after the events have
            // been removed.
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
            // The function version is copied field by field into the receive library's
            // FunctionVersion type. ListenPort takes the raw setting value, not the UInt16
            // conversion used in GetReceiveSetting.
            ReceiveEventInfo receiveEventInfo = new ReceiveEventInfo();
            receiveEventInfo.Address = ipAddress;
            receiveEventInfo.ListenPort = m_DeviceCommunicationSetting.ReceiveSetting.Port;
            receiveEventInfo.FunctionVersion = new ReceiveMessageLibrary.IF.Common.FunctionVersionNS.FunctionVersion();
            receiveEventInfo.FunctionVersion.ApplicationType = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.ApplicationType;
            receiveEventInfo.FunctionVersion.Major = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Major;
            receiveEventInfo.FunctionVersion.Minor = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Minor;
            receiveEventInfo.FunctionVersion.Special = m_DeviceCommunicationSetting.FunctionVersionSetting.FunctionVersion.Special;
            receiveEventInfo.MessageName = eventData.MessageName;
            // Carries the delegate stored for this message name in the constructor list.
            receiveEventInfo.Event = eventData.EventHandlerObject;
            return receiveEventInfo;
        }
    }
}
