/*
 * Sends extended application requests to one device through a single shared BaseLayer AppRequest
 * and turns each reply into a StatusInfo. Each request method serializes its input to XML, sends
 * it under the input's runtime type name with the current function version, and checks the reply
 * for a SOAP Fault with CheckFault. If there is no fault, it deserializes the reply into the
 * caller's output object and maps Result.ResultInfo "1" to TotalStatus "1"; anything else gives
 * "2" plus one error entry. The three write-only properties copy logging, address, port, timeout,
 * SSL, credentials, protocol version, function version and proxy into that shared AppRequest or
 * into m_FunctionVersion. Requests read that state when they are sent, so setters should run
 * before the requests they are meant to affect.
 */
using System;
using System.Xml;

using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppReqExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob1_0Library.IF.AppResExtNotifyGetLogFileNS;

namespace DRADEVIO.OpenAPISDK.MessageJob1_0Library
{
    /// <summary>
    /// Holds exactly one AppRequest per instance, and every request method and setter works on it.
    /// A setting applied once therefore stays in force for all later requests until a setter
    /// overwrites it.
    /// </summary>
    internal class AppReqManager
    {
        #region variable declaration
        /// <summary>
        /// Created once in the constructor and never replaced. The property setters only change its
        /// members, such as Log, DevIpAddr, DevPortNo and the proxy fields.
        /// </summary>
        private DRADEVIO.OpenAPISDK.BaseLayer.AppRequest.AppRequest m_AppRequest;
        /// <summary>
        /// Stays null until DeviceCommunicationSetting is assigned with a non-null
        /// FunctionVersionSetting.FunctionVersion, and is passed as it stands to every Request
        /// call. Each such assignment builds a fresh object. An assignment without a function
        /// version leaves the previous one in place.
        /// </summary>
        private DRADEVIO.OpenAPISDK.BaseLayer.DataModels.FunctionVersion m_FunctionVersion;
        /// <summary>
        /// CheckFault matches Fault elements only in this SOAP 1.1 envelope namespace. A Fault
        /// element in any other namespace is not recognised, and the reply is deserialized as a
        /// normal response.
        /// </summary>
        private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";
        #endregion

        #region structors
        /// <summary>
        /// Constructor of AppReqManager
        /// </summary>
        /// <param name="address">
        /// The IP address of connected device.
        /// </param>
        public AppReqManager(string address)
        {
            //Initialize the AppRequest instance.
            this.m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
        }
        #endregion

        #region private methods
        /// <summary>
        /// Fault message check
        /// </summary>
        /// <param name="msg">
        /// Fault message
        /// </param>
        /// <param name="fault">
        /// Fault class member
        /// </param>
        /// <returns>
        /// True : Fault message
        /// False : Not Fault message
        /// </returns>
        private bool CheckFault(string msg, ref Fault fault)
        {
            // The whole reply is parsed here. Text that is not well-formed XML makes LoadXml throw
            // an XmlException, which nothing in this class catches, so it reaches the caller of
            // the request method.
            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(msg);
            // Matching by local name plus namespace URI finds a Fault element at any depth in the
            // document, not only directly under the SOAP Body.
            XmlNodeList list = doc.GetElementsByTagName("Fault", SOAP_ENV);

            if (list.Count > 0)
            {
                // XmlDeserialize is called on the incoming instance and its result replaces it
                // through ref. The caller must therefore pass a non-null Fault; every caller here
                // passes a new Fault().
                fault = fault.XmlDeserialize(msg);
                return true;
            }
            else
            {
                // Not a fault, so the caller deserializes the same message text as its typed
                // response.
                return false;
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// Sends the login request and reports the outcome as StatusInfo. The outcome is
        /// TotalStatus "1" on success, or "2" with one StatusErrorInfo whose StatusID is "2" for a
        /// SOAP fault or "1" for a device result other than "1". The caller's outputData is
        /// replaced only when no fault came back.
        /// </summary>
        public StatusInfo AppReqExtLogin(AppReqExtLogin inputData, ref AppResExtLogin outputData)
        {
            StatusInfo returnInfo = new StatusInfo();
            Fault OpenAPIFault = new Fault();
            // The operation name is the runtime type name of inputData. A null inputData throws
            // NullReferenceException here, before anything is sent. Both zero arguments and
            // m_FunctionVersion, possibly still null, are passed unchanged.
            string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            // The fault check must come before deserializing the typed response. On a fault, the
            // method returns early and outputData keeps whatever the caller passed in.
            if (CheckFault(msg, ref OpenAPIFault))
            {
                // StatusID "2" on the error entry marks a transport-level SOAP fault, as opposed
                // to StatusID "1" used below for an unsuccessful device result.
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "2";
                errorInfo.Fault = OpenAPIFault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }

            // This is an instance call on outputData, so the caller must supply a non-null object.
            // The deserialized result then replaces the caller's reference. A null Result or
            // ResultInfo in the reply would throw on the Equals check that follows.
            outputData = outputData.XmlDeserialize(msg);

            //The results judgment error occurs in the XmlDeserialize method when the return value is not correct.(Logic is not judged including) 

            if (outputData.Result.ResultInfo.Equals("1"))
            {
                // On success only TotalStatus is set; ErrorInfoList stays as the new StatusInfo
                // constructed it.
                returnInfo.TotalStatus = "1";
                return returnInfo;
            }
            else
            {
                // Example: a reply with ResultInfo "0" gives TotalStatus "2" and one entry with
                // ProcessName "AppReqExtLogin", StatusID "1" and the device's Result object, while
                // outputData still holds the full deserialized reply.
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "1";
                errorInfo.Result = outputData.Result;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
        }


        /// <summary>
        /// Same request, fault and result flow as AppReqExtLogin, applied to the logout message and
        /// its response type.
        /// </summary>
        public StatusInfo AppReqExtLogout(AppReqExtLogout inputData, ref AppResExtLogout outputData)
        {
            StatusInfo returnInfo = new StatusInfo();
            Fault OpenAPIFault = new Fault();
            string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (CheckFault(msg, ref OpenAPIFault))
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "2";
                errorInfo.Fault = OpenAPIFault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }

            outputData = outputData.XmlDeserialize(msg);

            //The results judgment error occurs in the XmlDeserialize method when the return value is not correct.(Logic is not judged including) 

            if (outputData.Result.ResultInfo.Equals("1"))
            {
                returnInfo.TotalStatus = "1";
                return returnInfo;
            }
            else
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "1";
                errorInfo.Result = outputData.Result;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
        }


        /// <summary>
        /// Same flow as AppReqExtLogin. The device details arrive in outputData, which is filled
        /// even when ResultInfo is not "1".
        /// </summary>
        public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
        {
            StatusInfo returnInfo = new StatusInfo();
            Fault OpenAPIFault = new Fault();
            string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (CheckFault(msg, ref OpenAPIFault))
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "2";
                errorInfo.Fault = OpenAPIFault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }

            outputData = outputData.XmlDeserialize(msg);

            //The results judgment error occurs in the XmlDeserialize method when the return value is not correct.(Logic is not judged including) 

            if (outputData.Result.ResultInfo.Equals("1"))
            {
                returnInfo.TotalStatus = "1";
                return returnInfo;
            }
            else
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "1";
                errorInfo.Result = outputData.Result;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
        }


        /// <summary>
        /// Same request, fault and result flow as AppReqExtLogin, for the confirm message.
        /// </summary>
        public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
        {
            StatusInfo returnInfo = new StatusInfo();
            Fault OpenAPIFault = new Fault();
            string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (CheckFault(msg, ref OpenAPIFault))
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "2";
                errorInfo.Fault = OpenAPIFault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }

            outputData = outputData.XmlDeserialize(msg);

            //The results judgment error occurs in the XmlDeserialize method when the return value is not correct.(Logic is not judged including) 

            if (outputData.Result.ResultInfo.Equals("1"))
            {
                returnInfo.TotalStatus = "1";
                return returnInfo;
            }
            else
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "1";
                errorInfo.Result = outputData.Result;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
        }

        /// <summary>
        /// Same request, fault and result flow as AppReqExtLogin, for the message that asks the
        /// device to create a log file.
        /// </summary>
        public StatusInfo AppReqExtCreateLogFile(AppReqExtCreateLogFile inputData, ref AppResExtCreateLogFile outputData)
        {
            StatusInfo returnInfo = new StatusInfo();
            Fault OpenAPIFault = new Fault();
            string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (CheckFault(msg, ref OpenAPIFault))
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "2";
                errorInfo.Fault = OpenAPIFault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }

            outputData = outputData.XmlDeserialize(msg);

            if (outputData.Result.ResultInfo.Equals("1"))
            {
                returnInfo.TotalStatus = "1";
                return returnInfo;
            }
            else
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "1";
                errorInfo.Result = outputData.Result;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
        }

        /// <summary>
        /// Unlike the other requests, the reply can carry a large attachment, so it goes through
        /// RequestWithHugeAttach with a local output path. Fault and result handling then match
        /// AppReqExtLogin.
        /// </summary>
        public StatusInfo AppReqExtGetLogFile(AppReqExtGetLogFile inputData, ref AppResExtGetLogFile outputData)
        {
            StatusInfo returnInfo = new StatusInfo();
            Fault OpenAPIFault = new Fault();
            // The caller's local destination path is kept aside before it is cleared on the input.
            string outputfile = inputData.OutputFilePath;
            // Clearing the path means XmlSerialize runs without it, and the path reaches the
            // transport only as a separate argument. The caller's inputData is not restored
            // afterwards, so its OutputFilePath is null after this method returns.
            inputData.OutputFilePath = null;
            // Besides the request XML, outputfile is handed to the transport. The returned
            // AppResponse exposes the SOAP message text separately from the attachment.
            BaseLayer.AppRequest.AppResponse response = m_AppRequest.RequestWithHugeAttach(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion, outputfile);
            // Only the message text is checked for faults and deserialized; the attachment itself
            // is not read here.
            string msg = response.OpenAPIMessageString;
            if (CheckFault(msg, ref OpenAPIFault))
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "2";
                errorInfo.Fault = OpenAPIFault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }

            outputData = outputData.XmlDeserialize(msg);

            if (outputData.Result.ResultInfo.Equals("1"))
            {
                returnInfo.TotalStatus = "1";
                // The saved path is copied onto the response only on success. On a fault or a
                // result other than "1", outputData.OutputFilePath is not set by this method.
                outputData.OutputFilePath = outputfile;
                return returnInfo;
            }
            else
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "1";
                errorInfo.Result = outputData.Result;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
        }

        /// <summary>
        /// Same request, fault and result flow as AppReqExtLogin, for the log-file notification
        /// message.
        /// </summary>
        public StatusInfo AppReqExtNotifyGetLogFile(AppReqExtNotifyGetLogFile inputData, ref AppResExtNotifyGetLogFile outputData)
        {
            StatusInfo returnInfo = new StatusInfo();
            Fault OpenAPIFault = new Fault();
            string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (CheckFault(msg, ref OpenAPIFault))
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "2";
                errorInfo.Fault = OpenAPIFault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }

            outputData = outputData.XmlDeserialize(msg);

            //The results judgment error occurs in the XmlDeserialize method when the return value is not correct.(Logic is not judged including) 

            if (outputData.Result.ResultInfo.Equals("1"))
            {
                returnInfo.TotalStatus = "1";
                return returnInfo;
            }
            else
            {
                returnInfo.TotalStatus = "2";
                returnInfo.ErrorInfoList = new ErrorInfoList();
                StatusErrorInfo errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = "1";
                errorInfo.Result = outputData.Result;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
        }

        /// <summary>
        /// Write-only property that replaces the AppRequest logger. A null setting or null LogInfo
        /// returns early and keeps whatever logger was set before.
        /// </summary>
        public CommonLibrarySetting CommonLibrarySetting
        {
            set
            {
                // Both guards return silently, so a caller gets no sign that logging settings were
                // ignored.
                if (value == null)                      return;
                if (value.LogInfo == null)              return;

                //Setting of AppReqest class.
                if (value.LogInfo.MaxSize == 0)
                {
                    // A MaxSize of 0 selects the Logger constructor without a size limit argument.
                    m_AppRequest.Log = new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    // Any non-zero MaxSize is widened to Int64 for the sized constructor; for
                    // example, a MaxSize of 1024 becomes 1024L.
                    m_AppRequest.Log = new DRADEVIO.OpenAPISDK.CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, Convert.ToInt64(value.LogInfo.MaxSize));
                }
            }
        }

        /// <summary>
        /// Write-only property that retargets the shared AppRequest to another device address.
        /// There is no null guard, so a null value throws NullReferenceException.
        /// </summary>
        public AddressInfo AddressInfo
        {
            set
            {
                //Setting of AppReqest class.
                m_AppRequest.DevIpAddr = value.IPAddress;
            }
        }

        /// <summary>
        /// Write-only property that copies send, version, function-version and proxy settings. The
        /// value itself must be non-null, since only SendSetting is checked.
        /// </summary>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            set
            {
                // A missing SendSetting returns before anything is applied, including
                // FunctionVersionSetting, which does not live under SendSetting.
                if (value.SendSetting == null)          return;

                //Setting of AppReqest class.
                m_AppRequest.DevPortNo = value.SendSetting.Port;
                // Timeout and SSL are always overwritten from SendSetting, together with the port
                // above.
                m_AppRequest.Timeout = value.SendSetting.Timeout;
                m_AppRequest.UseSSL = value.SendSetting.Ssl;
                // Credentials are replaced only when authentication data is present. Otherwise the
                // previous user name and password stay in the AppRequest.
                if (value.SendSetting.OpenAPIAuthentication != null)
                {
                    m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
                    m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
                }

                if (value.SendSetting.OpenAPIVersion != null)
                {
                    if (value.SendSetting.OpenAPIVersion != null)
                    {

                        // A fresh ExVersion replaces the previous one each time. ProtocolVersion
                        // and ImplementVersion are each optional, and a missing part keeps the
                        // newly built object's value rather than the earlier setting.
                        m_AppRequest.OpenAPIVersion = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ExVersion();
                        if (value.SendSetting.OpenAPIVersion.ProtocolVersion != null)
                        {
                            // Convert.ToInt16 throws OverflowException for values outside -32768
                            // to 32767, leaving the settings applied above already in effect.
                            m_AppRequest.OpenAPIVersion.Major = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Major);
                            m_AppRequest.OpenAPIVersion.Minor = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Minor);
                        }

                        if (value.SendSetting.OpenAPIVersion.ImplementVersion != null)
                        {
                            // The implementation version is copied into a new ImplementVersion
                            // object rather than assigned by reference.
                            m_AppRequest.OpenAPIVersion.ImplementVersion = new DRADEVIO.OpenAPISDK.BaseLayer.DataModels.ImplementVersion();
                            m_AppRequest.OpenAPIVersion.ImplementVersion.Core = value.SendSetting.OpenAPIVersion.ImplementVersion.Core;
                            m_AppRequest.OpenAPIVersion.ImplementVersion.DeviceCustomize = value.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize;
                        }
                    }
                }

                // Application version
                if ((value.FunctionVersionSetting != null) && (value.FunctionVersionSetting.FunctionVersion != null))
                {
                    // Built only when both FunctionVersionSetting and FunctionVersion are present.
                    // This object then goes with every following request.
                    m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();
                    // ApplicationType is converted to Int32 while Major and Minor are converted to
                    // Int16, so each can overflow at a different bound.
                    m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
                    m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
                    m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
                    m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
                }

                // When the proxy setting is missing or disabled, the previous ProxyIpAddr and
                // ProxyPortNo are left unchanged rather than cleared.
                if (value.SendSetting.ProxySetting != null)
                {
                    if (value.SendSetting.ProxySetting.Enable)
                    {
                        System.Net.WebProxy proxy = new System.Net.WebProxy(value.SendSetting.ProxySetting.ProxyAddress);
                        // Example: the address "proxy.local:8080" gives Host "proxy.local" and
                        // Port 8080. Without an explicit port, the http default of 80 is used.
                        m_AppRequest.ProxyIpAddr = proxy.Address.Host;
                        m_AppRequest.ProxyPortNo = proxy.Address.Port;
                    }
                }

            }

        }


        #endregion
    }
}
