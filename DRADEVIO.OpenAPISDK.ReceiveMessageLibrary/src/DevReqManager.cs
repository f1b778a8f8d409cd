/*
 * Connects a base-layer device request manager on one listen port to the handlers stored in the
 * shared ReceiveEventInfoList. SetDevReqCallBack applies the SSL and timeout settings, then
 * registers OnDevReqExt or OnDevRptExt with the base layer for each message that is not already in
 * that list, either for one device or for any device. DeleteDevReqCallBack removes registrations
 * by the same keys. When a device calls in, the callbacks rebuild a lookup key from the callback
 * data and this instance's port, find the stored handler and invoke it through EventNotify.
 * Requests get the handler's reply, or a generated error response when the handler throws or no
 * handler is found.
 */
#region Export
#region Imports

using System;

using DRADEVIO.OpenAPISDK.BaseLayer.DevRequest;
using DRADEVIO.OpenAPISDK.BaseLayer.DataModels;
using DRADEVIO.OpenAPISDK.ReceiveMessageLibrary.IF.DeviceCommunicationSettingNS;

#endregion

namespace DRADEVIO.OpenAPISDK.ReceiveMessageLibrary
{
    /// <summary>
    /// One instance serves one listen port; MainReceiveManager keys its instances by
    /// ReceiveSetting.Port and passes that same port to the constructor.
    /// </summary>
    class DevReqManager : IDisposable
    {
        /// <summary>
        /// Sentinel address: registrations with it go to the base layer without a device
        /// description, and GetEvent falls back to entries stored under it when no entry matches
        /// the caller's exact address.
        /// </summary>
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

        private BaseLayer.DevRequest.DevReqManager m_DevReqManager;        
        private ReceiveEventInfoList m_ReceiveEventInfoList;
        /// <summary>
        /// The callbacks take the port for their lookup key from here, not from the callback
        /// argument. It must equal the Port of the ReceiveSetting passed to the set and delete
        /// methods, or the handler lookup misses.
        /// </summary>
        private int m_ListenPort;

        #region Constructor

        public DevReqManager(int listenPort)
        {
            m_ListenPort = listenPort;
            m_DevReqManager = new BaseLayer.DevRequest.DevReqManager();
            // Shares the process-wide singleton, so entries stored through MainReceiveManager's
            // list are visible here.
            m_ReceiveEventInfoList = ReceiveEventInfoList.GetInstance();
        }
        #endregion

        #region Properties

        /// <summary>
        /// Starts as the shared singleton; replacing it changes which list EventExist and GetEvent
        /// consult in this instance.
        /// </summary>
        public ReceiveEventInfoList ReceiveEventInfoList
        {
            get { return m_ReceiveEventInfoList; }
            set { m_ReceiveEventInfoList = value; }
        }

        /// <summary>
        /// Write-only; the logger is handed straight to the base-layer manager.
        /// </summary>
        public CommonLibrary.Logging.Logger Logger
        {
            set { m_DevReqManager.Log = value; }
        }

        #endregion

        #region Method

        public void SetDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList)
        {
            // Each call reapplies the certificate, SSL and timeout settings of the given
            // ReceiveSetting to the base manager before any registration.
            m_DevReqManager.CertificateFile = receiveSetting.CertificateFilePath;
            m_DevReqManager.IsSSL = receiveSetting.Ssl;
            m_DevReqManager.SetCallBackTimeout(receiveSetting.Timeout);
            m_DevReqManager.SetKeepAliveTimeout(receiveSetting.KeepAliveTimeout);
            // One key object is reused across the loop with only MessageName changing; EventExist
            // only reads it.
            ReceiveEventInfo info = new ReceiveEventInfo();
            info.Address = ipAddress;
            info.ListenPort = receiveSetting.Port;

            DeviceNetDescription device = new DeviceNetDescription();
            device.IPAddress = ipAddress;

            foreach (MessageInfo messageInfo in messageInfoList)
            {
                info.MessageName = messageInfo.MessageName;

                // EventExist matches on port, message name and address only, ignoring function
                // version. A message already listed is skipped, and nothing in this method adds
                // entries to the list.
                if (!m_ReceiveEventInfoList.EventExist(info))
                {           
                    try
                    {
                        if (messageInfo.MessageType == MessageInfo.enumMessageType.DevReq)
                        {
                            // The two delegate types differ, since the request one returns a
                            // DevResponse, and that selects the matching AddDevReqCallback
                            // overload.
                            DevReqHandler devReqHandlerExt = OnDevReqExt;
                            // string.Equals is ordinal and case-sensitive, so only the exact
                            // ANY_DEVICE string registers without a device description.
                            if (info.Address.Equals(ANY_DEVICE))
                            {
                                m_DevReqManager.AddDevReqCallback(info.MessageName, devReqHandlerExt, info.ListenPort);
                            }
                            else
                            {
                                m_DevReqManager.AddDevReqCallback(info.MessageName, devReqHandlerExt, device, info.ListenPort);
                            }
                        }
                        else if (messageInfo.MessageType == MessageInfo.enumMessageType.DevRpt)
                        {
                            DevRptHandler devRptHandlerExt = OnDevRptExt;
                            if (info.Address.Equals(ANY_DEVICE))
                            {
                                m_DevReqManager.AddDevReqCallback(info.MessageName, devRptHandlerExt, info.ListenPort);
                            }
                            else
                            {
                                m_DevReqManager.AddDevReqCallback(info.MessageName, devRptHandlerExt, device, info.ListenPort);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // The first failing message stops the loop; messages registered earlier in
                        // the same call stay registered.
                        throw CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same keys as SetDevReqCallBack but changes no SSL or timeout settings and
        /// ignores MessageType.
        /// </summary>
        public void DeleteDevReqCallBack(string ipAddress, ReceiveSetting receiveSetting, MessageInfo[] messageInfoList)
        {
            ReceiveEventInfo info = new ReceiveEventInfo();
            info.Address = ipAddress;
            info.ListenPort = receiveSetting.Port;

            DeviceNetDescription device = new DeviceNetDescription();
            device.IPAddress = ipAddress;

            foreach (MessageInfo messageInfo in messageInfoList)
            {
                info.MessageName = messageInfo.MessageName;

                // Removal runs only for messages that EventExist does not find in the shared list,
                // so a message whose entry is still listed keeps its base-layer callback.
                if (!m_ReceiveEventInfoList.EventExist(info))
                {           
                    try
                    {
                        if (info.Address.Equals(ANY_DEVICE))
                        {
                            m_DevReqManager.DelDevReqCallback(info.MessageName,info.ListenPort);
                        }
                        else
                        {
                            m_DevReqManager.DelDevReqCallback(info.MessageName, device,info.ListenPort);
                        }
                    }
                    catch (Exception ex)
                    {
                        throw CommonLibrary.SDKLibraryExceptionHelper.GetSDKLibraryException(ex);
                    }
                }
            }
        }

        private void OnDevRptExt(object sender, DevReqCallbackArg e)
        {
            ReceiveEventInfo info = new ReceiveEventInfo();
            info.Address = e.DeviceInfo.IPAddress;
            info.ListenPort = m_ListenPort;            
            info.MessageName = e.OpenAPIMsgName;
            // Each version field is converted to a string, so none is null and
            // FunctionVersion.Equals compares all four against the stored entry.
            info.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            info.FunctionVersion.ApplicationType = e.FunctionVersion.ApplicationType.ToString();
            info.FunctionVersion.Major = e.FunctionVersion.Major.ToString();
            info.FunctionVersion.Minor = e.FunctionVersion.Minor.ToString();
            info.FunctionVersion.Special = e.FunctionVersion.Special.ToString();

            // GetEvent tries an exact address match first, then an ANY_DEVICE entry. With neither,
            // the report is dropped without any reply.
            object eventObj = m_ReceiveEventInfoList.GetEvent(info);
            if (eventObj != null)
            {
                EventNotify eventNotify = new EventNotify();

                DevReportEventArgs eventArgs = new DevReportEventArgs();
                eventArgs.IPAddress = e.DeviceInfo.IPAddress;
                eventArgs.Report.Message = e.OpenAPIMessageString;

                // The stored object is cast to DevRptMessageEventHandler and called synchronously;
                // an exception from it is not caught here.
                eventNotify.DevReportNotify(eventObj, eventArgs);
            }
        }

        /// <summary>
        /// Always returns a DevResponse: either the handler's reply, or an error message wrapped in
        /// a response element derived from the request's root tag.
        /// </summary>
        private DevResponse OnDevReqExt(object sender, DevReqCallbackArg e)
        {
            // Starts empty; only the branches below fill it.
            DevResponse response = new DevResponse();

            ReceiveEventInfo info = new ReceiveEventInfo();
            info.Address = e.DeviceInfo.IPAddress;
            info.ListenPort = m_ListenPort;
            info.MessageName = e.OpenAPIMsgName;
            info.FunctionVersion = new IF.Common.FunctionVersionNS.FunctionVersion();
            info.FunctionVersion.ApplicationType = e.FunctionVersion.ApplicationType.ToString();
            info.FunctionVersion.Major = e.FunctionVersion.Major.ToString();
            info.FunctionVersion.Minor = e.FunctionVersion.Minor.ToString();
            info.FunctionVersion.Special = e.FunctionVersion.Special.ToString();

            object eventObj = m_ReceiveEventInfoList.GetEvent(info);
            if (eventObj != null)
            {
                try
                {
                    EventNotify eventNotify = new EventNotify();
                    DevRequestEventArgs eventArgs = new DevRequestEventArgs();
                    eventArgs.IPAddress = e.DeviceInfo.IPAddress;
                    eventArgs.Request.Message = e.OpenAPIMessageString;
                    eventArgs.Request.FileStream = e.AttachmentStream;
                    eventNotify.DevRequestNotify(eventObj, eventArgs);

                    // The handler replies by filling eventArgs.Response. Any field it leaves
                    // untouched stays null, because DevRequestEventArgs only creates an empty
                    // Response.
                    response.OpenAPIMessageString = eventArgs.Response.Message;
                    response.AttachStream = eventArgs.Response.FileStream;
                    response.ContentID = eventArgs.Response.ContentID;
                }
                catch (Exception ex) // when device event throws exception, the device expects error message.
                {
                    // Fallback open tag, used when the request has no "<m:DevReq" text or no ">"
                    // after it.
                    string devRes = "<DevResExtxxxx xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\">";
                    int index = e.OpenAPIMessageString.IndexOf("<m:DevReq");
                    if (index > -1) // <m:DevReqExt
                    {
                        // Trace for "<m:DevReqExt>": index points at "<" and index2 at ">", so
                        // Substring takes the whole tag, and the replaces turn it into
                        // "<DevResExt>". Every "Req" and "m:" inside the tag, attributes included,
                        // is replaced.
                        int index2 = e.OpenAPIMessageString.IndexOf(">", index);
                        if (index2 > -1)
                        {
                            // e.g. <m:DevReqExt>
                            devRes = e.OpenAPIMessageString.Substring(index, index2 - index + 1).Replace("Req", "Res").Replace("m:", "");
                        }
                    }

                    string devResEnd = "</DevResExtxxxx>";
                    // The closing tag is derived the same way, e.g. "</m:DevReqExt>" becomes
                    // "</DevResExt>".
                    index = e.OpenAPIMessageString.IndexOf("</m:DevReq");
                    if (index > -1) // </m:DevReqExt>
                    {
                        int index2 = e.OpenAPIMessageString.IndexOf(">", index);
                        if (index2 > -1)
                        {
                            // e.g. </m:DevReqExt>
                            devResEnd = e.OpenAPIMessageString.Substring(index, index2 - index + 1).Replace("Req", "Res").Replace("m:", "");
                        }
                    }

                    // The doubled backslashes put literal backslash characters, not line breaks,
                    // between the fields.
                    string strMessage = "Application exception occurred:\\Message: {0}\\Source : {1}\\Type   : {2}\\Name   : {3}";
                    strMessage = string.Format(strMessage, ex.Message, ex.Source, ex.TargetSite.DeclaringType.FullName, ex.TargetSite.Name);

                    // Echoes the request's function version, reports fixed ResultInfo and Code
                    // values, and inserts the exception text as Description exactly as it is.
                    string resMessage = "<FunctionVersion><ApplicationType>{0}</ApplicationType><Major>{1}</Major><Minor>{2}</Minor><Special>{3}</Special></FunctionVersion><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>{4}</Description></ErrorInfo></Result>";
                    resMessage = string.Format(resMessage, info.FunctionVersion.ApplicationType, info.FunctionVersion.Major, info.FunctionVersion.Minor, info.FunctionVersion.Special, strMessage);

                    // Opening tag, body and closing tag are simply concatenated.
                    response.OpenAPIMessageString = devRes + resMessage + devResEnd;
                }
            }
            else
            {
                // No handler is registered for this address, port, message name and version, so
                // the same envelope is built with "UnknownMessage" as Description.
                string devRes = "<DevResExtxxxx xmlns=\"http://www.dradevio.com/service/ExtOpenAPI\">";
                int index = e.OpenAPIMessageString.IndexOf("<m:DevReq");
                if (index > -1) // <m:DevReqExt
                {
                    int index2 = e.OpenAPIMessageString.IndexOf(">", index);
                    if (index2 > -1)
                    {
                        // e.g. <m:DevReqExt>
                        devRes = e.OpenAPIMessageString.Substring(index, index2 - index + 1).Replace("Req", "Res").Replace("m:", "");
                    }
                }

                string devResEnd = "</DevResExtxxxx>";
                index = e.OpenAPIMessageString.IndexOf("</m:DevReq");
                if (index > -1) // </m:DevReqExt>
                {
                    int index2 = e.OpenAPIMessageString.IndexOf(">", index);
                    if (index2 > -1)
                    {
                        // e.g. </m:DevReqExt>
                        devResEnd = e.OpenAPIMessageString.Substring(index, index2 - index + 1).Replace("Req", "Res").Replace("m:", "");
                    }
                }

                string strMessage = "UnknownMessage";
                string resMessage = "<FunctionVersion><ApplicationType>{0}</ApplicationType><Major>{1}</Major><Minor>{2}</Minor><Special>{3}</Special></FunctionVersion><Result><ResultInfo>2</ResultInfo><ErrorInfo><Code>5</Code><Description>{4}</Description></ErrorInfo></Result>";
                resMessage = string.Format(resMessage, info.FunctionVersion.ApplicationType, info.FunctionVersion.Major, info.FunctionVersion.Minor, info.FunctionVersion.Special, strMessage);

                response.OpenAPIMessageString = devRes + resMessage + devResEnd;
            }

            return response;
        }

        #endregion

        #region IDisposable メンバ

        /// <summary>
        /// Disposes only the base-layer manager; entries in the shared ReceiveEventInfoList stay in
        /// place.
        /// </summary>
        public void Dispose()
        {
            // Application Life Cycle management
            m_DevReqManager.Dispose();
        }

        #endregion
        
    }
}
#endregion
