/*
 * Sends one request from the application to a device and turns the device's XML reply into a
 * StatusInfo. The constructor sets up the underlying sender with only the device address. The two
 * write-only settings then fill in the connection details, the logger, and the function version
 * that every Request passes along. Request serializes the typed input and sends it under its type
 * name. It looks for a SOAP Fault before it tries to read the reply as the typed result, so
 * settings should be assigned before the first Request.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library
{
    /// <summary>
    /// アプリケーションから機器への要求を送信します。
    /// </summary>
    internal class AppReqManager
    {
        /// <summary>
        /// SOAP 1.1 envelope namespace. The Fault check matches the element name only in this
        /// namespace, so a Fault element in any other namespace is read as a normal reply.
        /// </summary>
        private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// Underlying sender shared by every Request of this instance; both setters write their
        /// settings into it.
        /// </summary>
        private BaseLayer.AppRequest.AppRequest m_AppRequest;
        /// <summary>
        /// Passed with each request; stays null until DeviceCommunicationSetting supplies a
        /// FunctionVersion.
        /// </summary>
        private BaseLayer.DataModels.FunctionVersion m_FunctionVersion;

        /// <summary>
        /// Only the address comes from the caller here; port, timeout, SSL, credentials, versions
        /// and proxy are set later through DeviceCommunicationSetting.
        /// </summary>
        public AppReqManager(string address)
        {
            m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
        }

        /// <summary>
        /// 要求を送り応答を読む。TotalStatus "1"：正常、"2"：SOAP Fault（StatusID "2"）か
        /// 応答の ResultInfo が "1" でない（StatusID "1"）。Fault のときは outputData はそのまま。
        /// </summary>
        public StatusInfo Request<TReq, TRes>(TReq inputData, ref TRes outputData) where TReq : FunctionMessage<TReq> where TRes : ResultMessage<TRes>, new()
        {
            // The runtime type name is both the process name sent to the device and the
            // ProcessName recorded on failure; an AppReqExtConfirm input, for example, is sent as
            // "AppReqExtConfirm".
            string processName = inputData.GetType().Name;
            string msg = m_AppRequest.Request(processName, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            XmlDocument doc = new XmlDocument();
            // A reply that is not well-formed XML makes LoadXml throw XmlException, which is not
            // caught here and reaches the caller.
            doc.LoadXml(msg);
            StatusInfo returnInfo = new StatusInfo();
            StatusErrorInfo errorInfo = new StatusErrorInfo();
            // Fault is checked first because a Fault reply carries no Result that TRes could be
            // read from.
            if (doc.GetElementsByTagName("Fault", SOAP_ENV).Count > 0)
            {
                errorInfo.StatusID = "2";
                // On this path outputData is left exactly as the caller passed it.
                errorInfo.Fault = new Fault().XmlDeserialize(msg);
            }
            else
            {
                // outputData is replaced here even when the result then reports failure, so the
                // caller always gets the device's reply body.
                outputData = new TRes().XmlDeserialize(msg);
                // Only the exact string "1" counts as success; any other value, such as "2", falls
                // through to the error path with StatusID "1".
                if (outputData.Result.ResultInfo.Equals("1"))
                {
                    returnInfo.TotalStatus = "1";
                    // The success path returns without an ErrorInfoList.
                    return returnInfo;
                }
                errorInfo.StatusID = "1";
                // The device's own Result is copied in, so the caller can read its error details
                // from the status.
                errorInfo.Result = outputData.Result;
            }
            // Both failure paths meet here and build one error entry tagged with the process name.
            errorInfo.ProcessName = processName;
            returnInfo.TotalStatus = "2";
            returnInfo.ErrorInfoList = new ErrorInfoList();
            // A single request always yields exactly one error entry.
            returnInfo.ErrorInfoList.StatusErrorInfo = new StatusErrorInfo[] { errorInfo };
            return returnInfo;
        }

        /// <summary>
        /// Write-only. A null setting or a missing LogInfo keeps the sender's current logger.
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                if (value == null || value.LogInfo == null)
                {
                    return;
                }
                // MaxSize 0 selects the two-argument Logger constructor; any other value, for
                // example 1024, is passed on as the third argument.
                if (value.LogInfo.MaxSize == 0)
                {
                    m_AppRequest.Log = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    m_AppRequest.Log = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }

        /// <summary>
        /// Write-only; value must not be null, because only its SendSetting is checked. Each block
        /// below changes the sender only when its part of the setting is present, so absent parts
        /// keep earlier values.
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                // SendSetting が無ければ機能バージョンも含め何も反映しない
                if (value.SendSetting == null)
                {
                    return;
                }
                m_AppRequest.DevPortNo = value.SendSetting.Port;
                m_AppRequest.Timeout = value.SendSetting.Timeout;
                m_AppRequest.UseSSL = value.SendSetting.Ssl;
                // Credentials change only when an authentication block is given; otherwise the
                // previous user name and password stay.
                if (value.SendSetting.OpenAPIAuthentication != null)
                {
                    m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
                    m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
                }
                if (value.SendSetting.OpenAPIVersion != null)
                {
                    // A new version object replaces the old one whenever OpenAPIVersion is given,
                    // so a missing ProtocolVersion or ImplementVersion resets that part to its
                    // defaults instead of keeping earlier values.
                    m_AppRequest.OpenAPIVersion = new BaseLayer.DataModels.ExVersion();
                    if (value.SendSetting.OpenAPIVersion.ProtocolVersion != null)
                    {
                        // Convert.ToInt16 turns null into 0 and throws OverflowException for
                        // values outside the Int16 range, for example 70000.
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
                // The function version changes only when both levels are present; otherwise
                // m_FunctionVersion keeps its previous value, which may be null.
                if (value.FunctionVersionSetting != null && value.FunctionVersionSetting.FunctionVersion != null)
                {
                    m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();
                    // ApplicationType is converted to Int32, while Major and Minor below are
                    // converted to Int16, so ApplicationType accepts larger numbers.
                    m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
                    m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
                    m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
                    m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
                }
                // A missing or disabled proxy setting leaves any proxy host and port set earlier
                // unchanged.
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
