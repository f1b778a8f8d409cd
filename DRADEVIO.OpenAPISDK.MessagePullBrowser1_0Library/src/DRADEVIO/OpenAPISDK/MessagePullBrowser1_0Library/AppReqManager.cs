/*
 * Sends application requests to one device through a BaseLayer AppRequest and turns each SOAP
 * reply into a StatusInfo. The two setters configure that AppRequest. CommonLibrarySetting
 * installs a logger. DeviceCommunicationSetting copies the port, timeout, SSL flag, credentials,
 * versions and proxy, and stores the function version that Request attaches to every call. Assign
 * DeviceCommunicationSetting before calling Request; until then the function version passed is
 * null.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library
{
    /// <summary>
    /// アプリケーションからデバイスへの要求(AppReq)の送信
    /// </summary>
    internal class AppReqManager
    {
        /// <summary>
        /// SOAP 1.1 envelope namespace; only a Fault element in this namespace marks the reply as a
        /// fault.
        /// </summary>
        private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        private BaseLayer.AppRequest.AppRequest m_AppRequest;
        /// <summary>
        /// Null until DeviceCommunicationSetting brings a FunctionVersionSetting; later assignments
        /// without one keep the previous value.
        /// </summary>
        private BaseLayer.DataModels.FunctionVersion m_FunctionVersion;

        public AppReqManager(string address)
        {
            // The device address stays fixed for this manager's lifetime; no member shown replaces
            // m_AppRequest.
            m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
        }

        /// <summary>
        /// Sends the request under its class name and reads the answer into outputData (left as it
        /// was on a fault). TotalStatus "1" is success; on failure the one error entry carries the
        /// Fault (StatusID "2") or the device's Result (StatusID "1").
        /// </summary>
        public StatusInfo Request<TIn, TOut>(TIn inputData, ref TOut outputData) where TIn : MessageModel<TIn> where TOut : MessageModel<TOut>, IResponse, new()
        {
            // The runtime type name, for example AppReqExtConfirm, becomes the request name, so a
            // subclass of a message would be sent under its own name.
            string name = inputData.GetType().Name;
            // Transport errors from this call, and non-XML replies rejected by LoadXml, propagate
            // to the caller without a StatusInfo being built.
            string response = m_AppRequest.Request(name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            XmlDocument doc = new XmlDocument();
            // Stops XmlDocument from resolving external DTDs or entities named in the reply.
            doc.XmlResolver = null;
            doc.LoadXml(response);
            StatusErrorInfo errorInfo = new StatusErrorInfo();
            errorInfo.ProcessName = name;
            StatusInfo status = new StatusInfo();
            if (doc.GetElementsByTagName("Fault", SOAP_ENV).Count > 0)
            {
                errorInfo.StatusID = "2";
                errorInfo.Fault = new Fault().XmlDeserialize(response);
            }
            else
            {
                // A null outputData gets a fresh TOut, and the object returned by XmlDeserialize
                // is assigned back, so the caller's reference receives the parsed reply.
                outputData = (outputData ?? new TOut()).XmlDeserialize(response);
                // The reply must carry Result and ResultInfo; if either is null, this comparison
                // throws NullReferenceException instead of returning a status.
                if (outputData.Result.ResultInfo.Equals("1"))
                {
                    status.TotalStatus = "1";
                    // Success returns without any ErrorInfoList, so callers check TotalStatus
                    // before reading the list.
                    return status;
                }
                errorInfo.StatusID = "1";
                errorInfo.Result = outputData.Result;
            }
            status.TotalStatus = "2";
            status.ErrorInfoList = new ErrorInfoList();
            status.ErrorInfoList.StatusErrorInfo = new StatusErrorInfo[] { errorInfo };
            return status;
        }

        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // A null setting or LogInfo leaves the current logger unchanged.
                if (value == null || value.LogInfo == null)
                {
                    return;
                }
                // A MaxSize of 0 selects the two-argument Logger constructor; any other value,
                // such as 1024, goes to the three-argument one.
                m_AppRequest.Log = (value.LogInfo.MaxSize == 0) ? new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType)
                    : new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
            }
        }

        /// <summary>
        /// Port, timeout, SSL, credentials, OpenAPI version, proxy and the function version sent
        /// with every request; nothing is taken without a SendSetting.
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                // A null value itself throws NullReferenceException here.
                SendSetting send = value.SendSetting;
                if (send == null)
                {
                    return;
                }
                m_AppRequest.DevPortNo = send.Port;
                m_AppRequest.Timeout = send.Timeout;
                m_AppRequest.UseSSL = send.Ssl;
                if (send.OpenAPIAuthentication != null)
                {
                    m_AppRequest.OpenAPIUserName = send.OpenAPIAuthentication.UserName;
                    m_AppRequest.OpenAPIPassword = send.OpenAPIAuthentication.Password;
                }
                if (send.OpenAPIVersion != null)
                {
                    // A new ExVersion replaces any earlier one whenever OpenAPIVersion is present,
                    // so parts absent from this setting are not carried over from a previous one.
                    m_AppRequest.OpenAPIVersion = new BaseLayer.DataModels.ExVersion();
                    if (send.OpenAPIVersion.ProtocolVersion != null)
                    {
                        // Convert.ToInt16 throws on values that are not numeric or that fall
                        // outside -32768..32767; fields assigned before the throw stay applied.
                        m_AppRequest.OpenAPIVersion.Major = Convert.ToInt16(send.OpenAPIVersion.ProtocolVersion.Major);
                        m_AppRequest.OpenAPIVersion.Minor = Convert.ToInt16(send.OpenAPIVersion.ProtocolVersion.Minor);
                    }
                    if (send.OpenAPIVersion.ImplementVersion != null)
                    {
                        m_AppRequest.OpenAPIVersion.ImplementVersion = new BaseLayer.DataModels.ImplementVersion();
                        m_AppRequest.OpenAPIVersion.ImplementVersion.Core = send.OpenAPIVersion.ImplementVersion.Core;
                        m_AppRequest.OpenAPIVersion.ImplementVersion.DeviceCustomize = send.OpenAPIVersion.ImplementVersion.DeviceCustomize;
                    }
                }
                if (value.FunctionVersionSetting != null && value.FunctionVersionSetting.FunctionVersion != null)
                {
                    IF.Common.FunctionVersionNS.FunctionVersion version = value.FunctionVersionSetting.FunctionVersion;
                    m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();
                    m_FunctionVersion.ApplicationType = Convert.ToInt32(version.ApplicationType);
                    m_FunctionVersion.Major = Convert.ToInt16(version.Major);
                    m_FunctionVersion.Minor = Convert.ToInt16(version.Minor);
                    m_FunctionVersion.Special = version.Special;
                }
                // A disabled or missing proxy leaves any earlier ProxyIpAddr and ProxyPortNo in
                // place.
                if (send.ProxySetting != null && send.ProxySetting.Enable)
                {
                    Uri proxy = new System.Net.WebProxy(send.ProxySetting.ProxyAddress).Address;
                    m_AppRequest.ProxyIpAddr = proxy.Host;
                    m_AppRequest.ProxyPortNo = proxy.Port;
                }
            }
        }
    }
}
