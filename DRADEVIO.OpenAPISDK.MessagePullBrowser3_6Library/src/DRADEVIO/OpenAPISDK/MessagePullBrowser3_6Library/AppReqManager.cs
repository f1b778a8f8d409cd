/*
 * Sends device-extension requests as serialized XML over one shared request object and turns each
 * reply into a StatusInfo. The constructor creates that object from an address. The three
 * write-only setters then copy logging, address, connection, version and proxy settings onto it,
 * or into a stored function version, so they must be assigned before the requests that depend on
 * them. All six request methods follow the same path: serialize the input, send it, run CheckFault
 * on the reply, and otherwise deserialize the reply into the caller's ref output and judge it by
 * its result code.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AddressInfoNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS;
using StatusErrorInfo = DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS.StatusErrorInfo;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library
{
    #region AppReqManager

    /// <summary>
    /// AppReqManager
    /// </summary>
    internal class AppReqManager
    {
        /// <summary>
        /// The SOAP 1.1 envelope namespace. CheckFault counts only Fault elements in this
        /// namespace, so a Fault element with another namespace or with none is not treated as a
        /// fault.
        /// </summary>
        private const String SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";
        /// <summary>
        /// Created once in the constructor and shared by every request method. The setters below
        /// change it in place, so a setting takes effect on the next Request call after it is
        /// assigned.
        /// </summary>
        private BaseLayer.AppRequest.AppRequest m_AppRequest;
        /// <summary>
        /// Passed to every Request call. It stays null until DeviceCommunicationSetting supplies
        /// both FunctionVersionSetting and its FunctionVersion, and it is rebuilt as a whole each
        /// time that happens.
        /// </summary>
        private BaseLayer.DataModels.FunctionVersion m_FunctionVersion;

        public AppReqManager(string address)
        {
            // Only the address comes from the caller; the other constructor arguments are fixed
            // literals. Port, timeout, SSL, credentials and logging are filled in later through
            // the setters.
            m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
        }

        /// <summary>
        /// Returns true when the reply holds at least one Fault element in the envelope namespace,
        /// at any depth, and then replaces fault with the deserialized message. Otherwise it
        /// returns false and leaves fault as passed. Text that is not well-formed XML, including an
        /// empty string, makes LoadXml throw XmlException, and neither this method nor its callers
        /// catch it.
        /// </summary>
        private bool CheckFault(string msg, ref Fault fault)
        {
            var x = new XmlDocument();
            x.LoadXml(msg);
            var faultlist = x.GetElementsByTagName("Fault", SOAP_ENV);
            if (faultlist.Count > 0)
            {
                fault = fault.XmlDeserialize(msg);
                return true;
            }
            return false;
        }



        /// <summary>
        /// A fault yields TotalStatus ID_FAILURE with one error entry holding the Fault, and
        /// outputData is left unchanged. With no fault, outputData is replaced by the deserialized
        /// reply. A ResultInfo equal to ID_RESULTINFO_RESULT_OK yields ID_SUCCESS with no error
        /// list assigned, and any other value yields ID_FAILURE with one entry holding the Result.
        /// Exceptions from sending, parsing or deserializing reach the caller.
        /// </summary>
        public StatusInfo AppReqExtGetDeviceInfo(IF.AppReqExtGetDeviceInfoNS.AppReqExtGetDeviceInfo inputData, ref IF.AppResExtGetDeviceInfoNS.AppResExtGetDeviceInfo outputData)
        {
            var returnInfo = new StatusInfo();
            var fault = new Fault();
            // The operation name is the input's runtime class name, such as
            // AppReqExtGetDeviceInfo, so renaming the class changes what is sent.
            String strRequestResponse = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (this.CheckFault(strRequestResponse, ref fault))
            {
                returnInfo.TotalStatus = StatusId.ID_FAILURE;
                returnInfo.ErrorInfoList = new ErrorInfoList();
                var errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                // In the fault branch the entry's StatusID is ID_FAILURE, while the result branch
                // below uses the literal 1. Callers can tell the two cases apart by whether Fault
                // or Result is filled.
                errorInfo.StatusID = StatusId.ID_FAILURE;
                errorInfo.Fault = fault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
            else
            {
                // Replaces the caller's object whenever there is no fault, even when the result is
                // not OK.
                outputData = outputData.XmlDeserialize(strRequestResponse);
                // Result and its ResultInfo are read without a null check, so the reply is
                // expected to carry both.
                if (outputData.Result.ResultInfo.Equals(StatusCode.ID_RESULTINFO_RESULT_OK))
                {
                    returnInfo.TotalStatus = StatusId.ID_SUCCESS;
                    return returnInfo;
                }
                else
                {
                    returnInfo.TotalStatus = StatusId.ID_FAILURE;
                    returnInfo.ErrorInfoList = new ErrorInfoList();
                    var errorInfo = new StatusErrorInfo();
                    errorInfo.ProcessName = inputData.GetType().Name;
                    errorInfo.StatusID = "1";
                    errorInfo.Result = outputData.Result;
                    returnInfo.ErrorInfoList.Add(errorInfo);
                    return returnInfo;
                }
            }
        }


        /// <summary>
        /// Same send, fault check and result handling as AppReqExtGetDeviceInfo, with the name
        /// AppReqExtConfirm sent as the operation.
        /// </summary>
        public StatusInfo AppReqExtConfirm(IF.AppReqExtConfirmNS.AppReqExtConfirm inputData, ref IF.AppResExtConfirmNS.AppResExtConfirm outputData)
        {
            var returnInfo = new StatusInfo();
            var fault = new Fault();
            String strRequestResponse = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (this.CheckFault(strRequestResponse, ref fault))
            {
                returnInfo.TotalStatus = StatusId.ID_FAILURE;
                returnInfo.ErrorInfoList = new ErrorInfoList();
                var errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = StatusId.ID_FAILURE;
                errorInfo.Fault = fault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
            else
            {
                // As in the other request methods, outputData is replaced only when the reply
                // holds no fault.
                outputData = outputData.XmlDeserialize(strRequestResponse);
                if (outputData.Result.ResultInfo.Equals(StatusCode.ID_RESULTINFO_RESULT_OK))
                {
                    returnInfo.TotalStatus = StatusId.ID_SUCCESS;
                    return returnInfo;
                }
                else
                {
                    returnInfo.TotalStatus = StatusId.ID_FAILURE;
                    returnInfo.ErrorInfoList = new ErrorInfoList();
                    var errorInfo = new StatusErrorInfo();
                    errorInfo.ProcessName = inputData.GetType().Name;
                    errorInfo.StatusID = "1";
                    errorInfo.Result = outputData.Result;
                    returnInfo.ErrorInfoList.Add(errorInfo);
                    return returnInfo;
                }
            }
        }


        /// <summary>
        /// Same pattern as the other request methods, with the operation name AppReqExtChangeScreen
        /// and its own output type.
        /// </summary>
        public StatusInfo AppReqExtChangeScreen(IF.AppReqExtChangeScreenNS.AppReqExtChangeScreen inputData, ref IF.AppResExtChangeScreenNS.AppResExtChangeScreen outputData)
        {
            var returnInfo = new StatusInfo();
            var fault = new Fault();
            String strRequestResponse = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (this.CheckFault(strRequestResponse, ref fault))
            {
                returnInfo.TotalStatus = StatusId.ID_FAILURE;
                returnInfo.ErrorInfoList = new ErrorInfoList();
                var errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = StatusId.ID_FAILURE;
                errorInfo.Fault = fault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
            else
            {
                outputData = outputData.XmlDeserialize(strRequestResponse);
                if (outputData.Result.ResultInfo.Equals(StatusCode.ID_RESULTINFO_RESULT_OK))
                {
                    returnInfo.TotalStatus = StatusId.ID_SUCCESS;
                    return returnInfo;
                }
                else
                {
                    returnInfo.TotalStatus = StatusId.ID_FAILURE;
                    returnInfo.ErrorInfoList = new ErrorInfoList();
                    var errorInfo = new StatusErrorInfo();
                    errorInfo.ProcessName = inputData.GetType().Name;
                    errorInfo.StatusID = "1";
                    errorInfo.Result = outputData.Result;
                    returnInfo.ErrorInfoList.Add(errorInfo);
                    return returnInfo;
                }
            }
        }

        /// <summary>
        /// Same pattern, sent as AppReqExtCloseApplication. A not-OK result still leaves the
        /// deserialized reply in outputData.
        /// </summary>
        public StatusInfo AppReqExtCloseApplication(IF.AppReqExtCloseApplicationNS.AppReqExtCloseApplication inputData, ref IF.AppResExtCloseApplicationNS.AppResExtCloseApplication outputData)
        {
            var returnInfo = new StatusInfo();
            var fault = new Fault();
            String strRequestResponse = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (this.CheckFault(strRequestResponse, ref fault))
            {
                returnInfo.TotalStatus = StatusId.ID_FAILURE;
                returnInfo.ErrorInfoList = new ErrorInfoList();
                var errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = StatusId.ID_FAILURE;
                errorInfo.Fault = fault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
            else
            {
                outputData = outputData.XmlDeserialize(strRequestResponse);
                if (outputData.Result.ResultInfo.Equals(StatusCode.ID_RESULTINFO_RESULT_OK))
                {
                    returnInfo.TotalStatus = StatusId.ID_SUCCESS;
                    return returnInfo;
                }
                else
                {
                    returnInfo.TotalStatus = StatusId.ID_FAILURE;
                    returnInfo.ErrorInfoList = new ErrorInfoList();
                    var errorInfo = new StatusErrorInfo();
                    errorInfo.ProcessName = inputData.GetType().Name;
                    errorInfo.StatusID = "1";
                    errorInfo.Result = outputData.Result;
                    returnInfo.ErrorInfoList.Add(errorInfo);
                    return returnInfo;
                }
            }
        }

        /// <summary>
        /// Same pattern, sent as AppReqExtSetJobReceiptState.
        /// </summary>
        public StatusInfo AppReqExtSetJobReceiptState(IF.AppReqExtSetJobReceiptStateNS.AppReqExtSetJobReceiptState inputData, ref IF.AppResExtSetJobReceiptStateNS.AppResExtSetJobReceiptState outputData)
        {
            var returnInfo = new StatusInfo();
            var fault = new Fault();
            String strRequestResponse = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (this.CheckFault(strRequestResponse, ref fault))
            {
                returnInfo.TotalStatus = StatusId.ID_FAILURE;
                returnInfo.ErrorInfoList = new ErrorInfoList();
                var errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = StatusId.ID_FAILURE;
                errorInfo.Fault = fault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
            else
            {
                outputData = outputData.XmlDeserialize(strRequestResponse);
                if (outputData.Result.ResultInfo.Equals(StatusCode.ID_RESULTINFO_RESULT_OK))
                {
                    returnInfo.TotalStatus = StatusId.ID_SUCCESS;
                    return returnInfo;
                }
                else
                {
                    returnInfo.TotalStatus = StatusId.ID_FAILURE;
                    returnInfo.ErrorInfoList = new ErrorInfoList();
                    var errorInfo = new StatusErrorInfo();
                    errorInfo.ProcessName = inputData.GetType().Name;
                    errorInfo.StatusID = "1";
                    errorInfo.Result = outputData.Result;
                    returnInfo.ErrorInfoList.Add(errorInfo);
                    return returnInfo;
                }
            }
        }

        /// <summary>
        /// Same pattern, sent as AppReqExtStartJob, with the stored function version attached as
        /// for every request.
        /// </summary>
        public StatusInfo AppReqExtStartJob(IF.AppReqExtStartJobNS.AppReqExtStartJob inputData, ref IF.AppResExtStartJobNS.AppResExtStartJob outputData)
        {
            var returnInfo = new StatusInfo();
            var fault = new Fault();
            String strRequestResponse = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
            if (this.CheckFault(strRequestResponse, ref fault))
            {
                returnInfo.TotalStatus = StatusId.ID_FAILURE;
                returnInfo.ErrorInfoList = new ErrorInfoList();
                var errorInfo = new StatusErrorInfo();
                errorInfo.ProcessName = inputData.GetType().Name;
                errorInfo.StatusID = StatusId.ID_FAILURE;
                errorInfo.Fault = fault;
                returnInfo.ErrorInfoList.Add(errorInfo);
                return returnInfo;
            }
            else
            {
                outputData = outputData.XmlDeserialize(strRequestResponse);
                if (outputData.Result.ResultInfo.Equals(StatusCode.ID_RESULTINFO_RESULT_OK))
                {
                    returnInfo.TotalStatus = StatusId.ID_SUCCESS;
                    return returnInfo;
                }
                else
                {
                    returnInfo.TotalStatus = StatusId.ID_FAILURE;
                    returnInfo.ErrorInfoList = new ErrorInfoList();
                    var errorInfo = new StatusErrorInfo();
                    errorInfo.ProcessName = inputData.GetType().Name;
                    errorInfo.StatusID = "1";
                    errorInfo.Result = outputData.Result;
                    returnInfo.ErrorInfoList.Add(errorInfo);
                    return returnInfo;
                }
            }
        }

        /// <value>CommonLibrarySetting</value>
        public CommonLibrarySetting CommonLibrarySetting
        {
            // A null setting or a null LogInfo returns without touching the current logger, so any
            // earlier logger stays. A MaxSize of 0 picks the Logger overload with no size, and any
            // other value is passed through. For example, MaxSize 0 calls Logger(folder, type),
            // while MaxSize 1048576 calls Logger(folder, type, 1048576). Each accepted assignment
            // installs a new Logger.
            set
            {
                if (null == value)
                {
                    return;
                }

                if (null == value.LogInfo)
                {
                    return;
                }

                if (0 == value.LogInfo.MaxSize)
                {
                    m_AppRequest.Log = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
                }
                else
                {
                    m_AppRequest.Log = new Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, value.LogInfo.MaxSize);
                }
            }
        }



        /// <value>AddressInfo</value>
        public AddressInfo AddressInfo
        {
            set
            {
                // Copies IPAddress into DevIpAddr. Unlike the other setters there is no null check
                // here, so assigning null throws NullReferenceException.
                m_AppRequest.DevIpAddr = value.IPAddress;
            }
        }

        /// <value>DeviceCommunicationSetting</value>
        public DeviceCommunicationSetting DeviceCommunicationSetting
        {
            // A null SendSetting makes the whole setter return before anything is copied, so
            // FunctionVersionSetting is then ignored as well. Nothing is ever cleared:
            // credentials, versions and proxy keep their earlier values whenever their sub-objects
            // are absent.
            set
            {
                if (null == value.SendSetting)
                {
                    return;
                }
                m_AppRequest.DevPortNo = value.SendSetting.Port;
                m_AppRequest.Timeout = value.SendSetting.Timeout;
                m_AppRequest.UseSSL = value.SendSetting.Ssl;

                // User name and password are updated together, and only when authentication is
                // supplied.
                if (null != value.SendSetting.OpenAPIAuthentication)
                {
                    m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
                    m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
                }

                if ((null != value.SendSetting.OpenAPIVersion) && (null != value.SendSetting.OpenAPIVersion))
                {
                    // A fresh ExVersion replaces any earlier one. If ProtocolVersion is absent,
                    // Major and Minor keep the new object's initial values and are not carried
                    // over.
                    m_AppRequest.OpenAPIVersion = new BaseLayer.DataModels.ExVersion();

                    if (null != value.SendSetting.OpenAPIVersion.ProtocolVersion)
                    {
                        // Convert.ToInt16 throws OverflowException outside -32768 to 32767. That
                        // aborts the setter part way, after port, timeout, SSL and credentials
                        // have already been applied.
                        m_AppRequest.OpenAPIVersion.Major = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Major);
                        m_AppRequest.OpenAPIVersion.Minor = Convert.ToInt16(value.SendSetting.OpenAPIVersion.ProtocolVersion.Minor);
                    }

                    if (null != value.SendSetting.OpenAPIVersion.ImplementVersion)
                    {
                        m_AppRequest.OpenAPIVersion.ImplementVersion = new BaseLayer.DataModels.ImplementVersion();
                        m_AppRequest.OpenAPIVersion.ImplementVersion.Core = value.SendSetting.OpenAPIVersion.ImplementVersion.Core;
                        m_AppRequest.OpenAPIVersion.ImplementVersion.DeviceCustomize = value.SendSetting.OpenAPIVersion.ImplementVersion.DeviceCustomize;
                    }
                }

                if ((null != value.FunctionVersionSetting) && (null != value.FunctionVersionSetting.FunctionVersion))
                {
                    // Rebuilt on each assignment that carries a FunctionVersion. ApplicationType
                    // is converted to Int32, and Major and Minor to Int16, and these conversions
                    // throw OverflowException when out of range. Special is copied as it is.
                    m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();

                    m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
                    m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
                    m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
                    m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;

                }

                if (null != value.SendSetting.ProxySetting)
                {
                    // When Enable is false or ProxySetting is absent, ProxyIpAddr and ProxyPortNo
                    // keep their previous values, so an earlier proxy stays set.
                    if (value.SendSetting.ProxySetting.Enable)
                    {
                        // WebProxy parses ProxyAddress as a URI, and only its host and port are
                        // kept. An address with port 8080 gives ProxyPortNo 8080, and an http
                        // address with no port gives 80, the scheme's default.
                        var Proxy = new System.Net.WebProxy(value.SendSetting.ProxySetting.ProxyAddress);
                        m_AppRequest.ProxyIpAddr = Proxy.Address.Host;
                        m_AppRequest.ProxyPortNo = Proxy.Address.Port;
                    }

                }
            }
        }


    }
    #endregion
}
