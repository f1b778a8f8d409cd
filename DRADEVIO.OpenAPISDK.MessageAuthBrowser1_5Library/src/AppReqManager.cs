/*
 * Sends application requests to one device address and turns each SOAP answer into a typed object
 * plus a StatusInfo. The constructor creates the sending object with only the address. The two
 * setting properties then fill in its logger, port, timeout, SSL, credentials, protocol version,
 * proxy and the function version. Request uses all of these, so the settings should be assigned
 * before the first call. A SOAP Fault or a Result other than "1" becomes a failure StatusInfo with
 * one error entry.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library
{
    /// <summary>
    /// アプリケーションからデバイスへの要求(AppReq)の送信
    /// </summary>
    internal class AppReqManager
    {
        /// <summary>
        /// SOAP 1.1 envelope namespace. Request looks for a Fault element in it to tell a SOAP
        /// fault from an ordinary answer.
        /// </summary>
        private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";

        /// <summary>
        /// Created once in the constructor with port 0, SSL off and no logger or credentials. The
        /// setting properties overwrite these fields later.
        /// </summary>
        private BaseLayer.AppRequest.AppRequest m_AppRequest;
        /// <summary>
        /// Stays null until DeviceCommunicationSetting supplies a FunctionVersionSetting. It is
        /// passed unchanged with every request.
        /// </summary>
        private BaseLayer.DataModels.FunctionVersion m_FunctionVersion;

        public AppReqManager(string address)
        {
            m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
        }

        /// <summary>
        /// Sends the request and reads the answer into outputData. TotalStatus "1" is success; on
        /// failure the one error entry carries the Fault (StatusID "2") or the failed Result ("1").
        /// </summary>
        public StatusInfo Request<T>(string name, string message, ref T outputData, out string response) where T : DataModelsBase, new()
        {
            response = m_AppRequest.Request(name, 0, 0, message, m_FunctionVersion);
            XmlDocument doc = new XmlDocument();
            // With no resolver, loading the answer does not fetch external DTDs or entities it
            // refers to.
            doc.XmlResolver = null;
            doc.LoadXml(response);
            StatusErrorInfo errorInfo = new StatusErrorInfo();
            errorInfo.ProcessName = name;
            // The Fault is searched for anywhere in the document, not only directly under Body.
            // When one is found, outputData is not touched.
            if (doc.GetElementsByTagName("Fault", SOAP_ENV).Count > 0)
            {
                errorInfo.StatusID = "2";
                errorInfo.Fault = new Fault().XmlDeserialize(response);
            }
            else
            {
                // Works through reflection, so T must expose a public XmlDeserialize(string) and a
                // Result property. The caller's outputData is used as the target when it is
                // non-null, otherwise a new T is created. The returned object then replaces
                // outputData.
                outputData = (T)typeof(T).GetMethod("XmlDeserialize", new Type[] { typeof(string) }).Invoke(outputData ?? new T(), new object[] { response });
                Result result = (Result)typeof(T).GetProperty("Result").GetValue(outputData, null);
                // For example, ResultInfo "2" gives StatusID "1" and TotalStatus "2", with the
                // Result copied into the only error entry.
                if (result.ResultInfo.Equals("1"))
                {
                    StatusInfo success = new StatusInfo();
                    success.TotalStatus = "1";
                    return success;
                }
                errorInfo.StatusID = "1";
                errorInfo.Result = result;
            }
            StatusInfo failure = new StatusInfo();
            failure.TotalStatus = "2";
            failure.ErrorInfoList = new ErrorInfoList();
            failure.ErrorInfoList.StatusErrorInfo = new StatusErrorInfo[] { errorInfo };
            return failure;
        }

        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                if (value == null || value.LogInfo == null)
                {
                    return;
                }
                // A MaxSize of 0 selects the two-argument Logger constructor. Any other value is
                // passed on as the size limit. A null setting or null LogInfo leaves the current
                // logger in place.
                if (value.LogInfo.MaxSize == 0)
                {
                    m_AppRequest.Log = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    m_AppRequest.Log = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                // Returning here also skips the function version block further down, so a setting
                // without SendSetting leaves m_FunctionVersion as it was.
                if (value.SendSetting == null)
                {
                    return;
                }
                m_AppRequest.DevPortNo = value.SendSetting.Port;
                m_AppRequest.Timeout = value.SendSetting.Timeout;
                m_AppRequest.UseSSL = value.SendSetting.Ssl;
                if (value.SendSetting.OpenAPIAuthentication != null)
                {
                    m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
                    m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
                }
                if (value.SendSetting.OpenAPIVersion != null)
                {
                    // A fresh version object replaces any earlier one. A part that is null in the
                    // setting stays unset instead of being carried over.
                    m_AppRequest.OpenAPIVersion = new BaseLayer.DataModels.ExVersion();
                    if (value.SendSetting.OpenAPIVersion.ProtocolVersion != null)
                    {
                        // Convert.ToInt16 throws OverflowException for values outside
                        // -32768..32767.
                        m_AppRequest.OpenAPIVersion.Major = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Major);
                        m_AppRequest.OpenAPIVersion.Minor = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Minor);
                    }
                    if (value.SendSetting.OpenAPIVersion.ImplementVersion != null)
                    {
                        m_AppRequest.OpenAPIVersion.ImplementVersion = new BaseLayer.DataModels.ImplementVersion();
                        m_AppRequest.OpenAPIVersion.ImplementVersion.Core = value.SendSetting.OpenAPIVersion.ImplementVersion.Core;
                        m_AppRequest.OpenAPIVersion.ImplementVersion.DeviceCustomize = value.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize;
                    }
                }
                if (value.FunctionVersionSetting != null && value.FunctionVersionSetting.FunctionVersion != null)
                {
                    m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();
                    m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
                    m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
                    m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
                    m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
                }
                // When the proxy is disabled or absent, the proxy host and port set earlier are
                // left unchanged.
                if (value.SendSetting.ProxySetting != null && value.SendSetting.ProxySetting.Enable)
                {
                    Uri proxy = new System.Net.WebProxy(value.SendSetting.ProxySetting.ProxyAddress).Address;
                    m_AppRequest.ProxyIpAddr = proxy.Host;
                    m_AppRequest.ProxyPortNo = proxy.Port;
                }
            }
        }
    }
}
