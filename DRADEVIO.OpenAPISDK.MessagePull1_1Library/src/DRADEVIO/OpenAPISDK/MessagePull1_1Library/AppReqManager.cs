/*
 * Sends the application's requests to the device through one AppRequest and turns each reply into
 * a StatusInfo. Each AppReqExt method serialises its input and sends it under the input's type
 * name with the current function version. It then checks the reply for a SOAP Fault before
 * deserialising it into outputData. GetStatusInfo reports success only when there is no fault and
 * ResultInfo is "1". Two setter-only properties configure the transport: CommonLibrarySetting
 * installs a logger, and DeviceCommunicationSetting fills in the connection details; until it
 * runs, requests carry a null function version.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AppResExtConfirmNS;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library
{
    /// <summary>
    /// アプリケーションから機器への要求を送信します。
    /// </summary>
    internal class AppReqManager
    {
        /// <summary>
        /// SOAP 1.1 envelope namespace; only a Fault element in this namespace counts as a fault
        /// reply.
        /// </summary>
        private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";
        private BaseLayer.AppRequest.AppRequest m_AppRequest;
        private BaseLayer.DataModels.FunctionVersion m_FunctionVersion;

        public AppReqManager(string address)
        {
            // Only the address comes from the caller. Port, timeout, SSL, credentials, versions
            // and proxy on this object are filled in later by the DeviceCommunicationSetting
            // setter.
            m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
        }

        /// <summary>
        /// SOAP Faultならfaultに読み込んでtrueを返す
        /// </summary>
        private bool CheckFault(string msg, ref Fault fault)
        {
            XmlDocument doc = new XmlDocument();
            // LoadXml throws XmlException when the reply is not well-formed XML. Nothing here
            // catches it, so it reaches the caller of the AppReqExt method.
            doc.LoadXml(msg);
            // GetElementsByTagName searches the whole document, so a Fault at any depth in the
            // envelope namespace counts.
            if (doc.GetElementsByTagName("Fault", SOAP_ENV).Count > 0)
            {
                // The fault is read from the same reply string, and the result replaces the
                // caller's Fault reference.
                fault = fault.XmlDeserialize(msg);
                return true;
            }
            return false;
        }

        /// <summary>
        /// 応答の状態を作る（Fault：StatusID "2"、Result NG：StatusID "1"）
        /// </summary>
        private StatusInfo GetStatusInfo(string processName, Fault fault, Result result)
        {
            StatusInfo returnInfo = new StatusInfo();
            // Success requires both no fault and a ResultInfo of exactly "1". When fault is null,
            // result and its ResultInfo must be non-null.
            if (fault == null && result.ResultInfo.Equals("1"))
            {
                returnInfo.TotalStatus = "1";
                return returnInfo;
            }
            // Every other case is an error with exactly one ErrorInfoList entry. For example, no
            // fault with ResultInfo "2" gives TotalStatus "2", StatusID "1" and the Result kept. A
            // fault gives StatusID "2" and a null Result.
            returnInfo.TotalStatus = "2";
            returnInfo.ErrorInfoList = new ErrorInfoList();
            StatusErrorInfo errorInfo = new StatusErrorInfo();
            errorInfo.ProcessName = processName;
            errorInfo.StatusID = (fault != null) ? "2" : "1";
            errorInfo.Fault = fault;
            errorInfo.Result = (fault != null) ? null : result;
            returnInfo.ErrorInfoList.Add(errorInfo);
            return returnInfo;
        }

        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            Fault fault = new Fault();
            // The message name is the input's runtime type name, here "AppReqExtGetDeviceInfo".
            // m_FunctionVersion is sent as it stands, which is null until
            // DeviceCommunicationSetting has provided one.
            string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            // On a fault, outputData keeps what the caller passed in, and the reply is not
            // deserialised.
            if (CheckFault(msg, ref fault))
            {
                return GetStatusInfo(inputData.GetType().Name, fault, null);
            }
            outputData = outputData.XmlDeserialize(msg);
            return GetStatusInfo(inputData.GetType().Name, null, outputData.Result);
        }

        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            Fault fault = new Fault();
            // Same flow as AppReqExtGetDeviceInfo, sent under the name "AppReqExtConfirm".
            string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (CheckFault(msg, ref fault))
            {
                return GetStatusInfo(inputData.GetType().Name, fault, null);
            }
            outputData = outputData.XmlDeserialize(msg);
            return GetStatusInfo(inputData.GetType().Name, null, outputData.Result);
        }

        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // A null setting, or one without LogInfo, leaves the current logger in place.
                if (value == null || value.LogInfo == null) return;
                // A MaxSize of 0 selects the Logger overload with no size limit; any other value
                // is passed on as the limit.
                if (value.LogInfo.MaxSize == 0)
                {
                    m_AppRequest.Log = new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    m_AppRequest.Log = new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }

        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                // value itself must be non-null. Without a SendSetting the whole setting is
                // skipped, including the function version and the proxy.
                if (value.SendSetting == null) return;

                m_AppRequest.DevPortNo = value.SendSetting.Port;
                m_AppRequest.Timeout = value.SendSetting.Timeout;
                m_AppRequest.UseSSL = value.SendSetting.Ssl;
                // Credentials are replaced only when an authentication block is present; otherwise
                // the earlier values stay.
                if (value.SendSetting.OpenAPIAuthentication != null)
                {
                    m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
                    m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
                }
                if (value.SendSetting.OpenAPIVersion != null)
                {
                    // A new ExVersion replaces any earlier one, so a part missing from this
                    // setting is left at its default rather than carried over from a previous
                    // call.
                    m_AppRequest.OpenAPIVersion = new BaseLayer.DataModels.ExVersion();
                    if (value.SendSetting.OpenAPIVersion.ProtocolVersion != null)
                    {
                        // Convert.ToInt16 throws OverflowException for values outside -32768 to
                        // 32767. By that point OpenAPIVersion has already been replaced.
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
                if ((value.FunctionVersionSetting != null) && (value.FunctionVersionSetting.FunctionVersion != null))
                {
                    // Built only when both FunctionVersionSetting and FunctionVersion are present;
                    // otherwise the previous m_FunctionVersion stays, and it may be null.
                    m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();
                    m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
                    m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
                    m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
                    m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
                }
                // A disabled or missing proxy setting leaves any earlier proxy host and port
                // unchanged.
                if (value.SendSetting.ProxySetting != null && value.SendSetting.ProxySetting.Enable)
                {
                    // WebProxy parses ProxyAddress into a Uri and only its Host and Port are kept.
                    // An address without a port gets the default port of its scheme.
                    Uri proxy = new System.Net.WebProxy(value.SendSetting.ProxySetting.ProxyAddress).Address;
                    m_AppRequest.ProxyIpAddr = proxy.Host;
                    m_AppRequest.ProxyPortNo = proxy.Port;
                }
            }
        }
    }
}
