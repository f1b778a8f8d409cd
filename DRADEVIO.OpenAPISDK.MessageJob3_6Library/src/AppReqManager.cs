/*
 * Sends each application request to one device and turns the reply into a StatusInfo. Every public
 * request method serializes its input and sends it under the input type's name with the current
 * function version. It then hands the reply text to Reply, which checks for a SOAP Fault,
 * deserializes the typed response and reads its Result. The two setters configure the shared
 * AppRequest object and the function version; MainControlManager applies them right after
 * construction and before any request.
 */
using System;
using System.Xml;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppReqExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtConfirmNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtCreateLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtGetDeviceInfoNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtLoginNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtLogoutNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.AppResExtNotifyGetLogFileNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.FaultNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.Common.ResultNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.CommonLibrarySettingNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.DeviceCommunicationSettingNS;
using DRADEVIO.OpenAPISDK.MessageJob3_6Library.IF.StatusInfoNS;

namespace DRADEVIO.OpenAPISDK.MessageJob3_6Library
{
	/// <summary>
	/// Sends the application's requests to the device. Each request gives TotalStatus "1" on
	/// success, or "2" with one error entry: StatusID "2" with the SOAP Fault, or "1" with the
	/// reply's Result when its ResultInfo is not "1".
	/// </summary>
	internal class AppReqManager
	{
		/// <summary>
		/// SOAP 1.1 envelope namespace; Reply looks for a Fault element in this namespace anywhere
		/// in the reply.
		/// </summary>
		private const string SOAP_ENV = "http://schemas.xmlsoap.org/soap/envelope/";
		private BaseLayer.AppRequest.AppRequest m_AppRequest;
		/// <summary>
		/// Null until DeviceCommunicationSetting supplies a FunctionVersionSetting; every request
		/// passes whatever value it holds at call time.
		/// </summary>
		private BaseLayer.DataModels.FunctionVersion m_FunctionVersion;

		public AppReqManager(string address)
		{
			// Port, SSL flag, timeout, credentials and proxy are assigned afterwards by the
			// DeviceCommunicationSetting setter.
			m_AppRequest = new BaseLayer.AppRequest.AppRequest(address, 0, false, null, null, null);
		}

		public StatusInfo AppReqExtLogin(AppReqExtLogin inputData, ref AppResExtLogin outputData)
		{
			// The message name is the request type's name, e.g. "AppReqExtLogin"; the reply comes
			// back as XML text.
			string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
			// outputData must not be null: its XmlDeserialize is bound as a delegate here, and
			// binding to null throws NullReferenceException after the request has already been
			// sent. Reply then replaces the reference with the value the delegate returns.
			return Reply(inputData.GetType().Name, msg, ref outputData, outputData.XmlDeserialize, res => res.Result);
		}

		public StatusInfo AppReqExtLogout(AppReqExtLogout inputData, ref AppResExtLogout outputData)
		{
			string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
			return Reply(inputData.GetType().Name, msg, ref outputData, outputData.XmlDeserialize, res => res.Result);
		}

		public StatusInfo AppReqExtGetDeviceInfo(AppReqExtGetDeviceInfo inputData, ref AppResExtGetDeviceInfo outputData)
		{
			string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
			return Reply(inputData.GetType().Name, msg, ref outputData, outputData.XmlDeserialize, res => res.Result);
		}

		public StatusInfo AppReqExtConfirm(AppReqExtConfirm inputData, ref AppResExtConfirm outputData)
		{
			string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
			return Reply(inputData.GetType().Name, msg, ref outputData, outputData.XmlDeserialize, res => res.Result);
		}

		public StatusInfo AppReqExtCreateLogFile(AppReqExtCreateLogFile inputData, ref AppResExtCreateLogFile outputData)
		{
			string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
			return Reply(inputData.GetType().Name, msg, ref outputData, outputData.XmlDeserialize, res => res.Result);
		}

		public StatusInfo AppReqExtGetLogFile(AppReqExtGetLogFile inputData, ref AppResExtGetLogFile outputData)
		{
			// The local path is not sent: the reply's attachment (the log file) is written there.
			string outputfile = inputData.OutputFilePath;
			// The caller's inputData keeps OutputFilePath null after this method returns.
			inputData.OutputFilePath = null;
			string msg = m_AppRequest.RequestWithHugeAttach(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion, outputfile).OpenAPIMessageString;
			StatusInfo status = Reply(inputData.GetType().Name, msg, ref outputData, outputData.XmlDeserialize, res => res.Result);
			// The path is handed back only on success.
			if (status.TotalStatus == "1")
			{
				outputData.OutputFilePath = outputfile;
			}
			return status;
		}

		public StatusInfo AppReqExtNotifyGetLogFile(AppReqExtNotifyGetLogFile inputData, ref AppResExtNotifyGetLogFile outputData)
		{
			string msg = m_AppRequest.Request(inputData.GetType().Name, 0, 0, inputData.XmlSerialize(), m_FunctionVersion);
			return Reply(inputData.GetType().Name, msg, ref outputData, outputData.XmlDeserialize, res => res.Result);
		}

		/// <summary>
		/// A reply holding a SOAP Fault fails with the Fault (StatusID "2") and leaves outputData as
		/// it was; otherwise outputData is read from the reply and its Result decides.
		/// </summary>
		private StatusInfo Reply<T>(string processName, string msg, ref T outputData, Func<string, T> deserialize, Func<T, Result> result)
		{
			XmlDocument doc = new XmlDocument();
			// LoadXml throws XmlException on text that is not well-formed XML; nothing here
			// catches it, so it reaches the catch in MainControlManager.
			doc.LoadXml(msg);
			StatusErrorInfo errorInfo = new StatusErrorInfo();
			// Checked first, so a Fault reply is read only as a Fault and outputData is not
			// touched.
			if (doc.GetElementsByTagName("Fault", SOAP_ENV).Count > 0)
			{
				errorInfo.StatusID = "2";
				errorInfo.Fault = new Fault().XmlDeserialize(msg);
				return Failure(processName, errorInfo);
			}
			outputData = deserialize(msg);
			// result picks the Result out of the typed reply; only a ResultInfo of exactly "1"
			// succeeds, so "01" or "1 " fail.
			if (result(outputData).ResultInfo.Equals("1"))
			{
				// A success StatusInfo carries no ErrorInfoList.
				StatusInfo returnInfo = new StatusInfo();
				returnInfo.TotalStatus = "1";
				return returnInfo;
			}
			errorInfo.StatusID = "1";
			// The whole Result, including its ErrorInfo code and description, is copied into the
			// error entry.
			errorInfo.Result = result(outputData);
			return Failure(processName, errorInfo);
		}

		/// <summary>
		/// Wraps one error entry into a failed StatusInfo, stamped with the request type name, e.g.
		/// "AppReqExtGetLogFile".
		/// </summary>
		private StatusInfo Failure(string processName, StatusErrorInfo errorInfo)
		{
			errorInfo.ProcessName = processName;
			StatusInfo returnInfo = new StatusInfo();
			returnInfo.TotalStatus = "2";
			returnInfo.ErrorInfoList = new ErrorInfoList();
			returnInfo.ErrorInfoList.StatusErrorInfo = new StatusErrorInfo[] { errorInfo };
			return returnInfo;
		}

		public CommonLibrarySetting CommonLibrarySetting
		{
			set
			{
				// A missing setting or LogInfo leaves the current logger of AppRequest in place;
				// MainControlManager passes null here when InitCommonLibrarySetting was never
				// called.
				if (value == null || value.LogInfo == null)
				{
					return;
				}
				// A MaxSize of 0 selects the Logger constructor without a size argument; any other
				// value is converted with Convert.ToInt64 and passed as the size.
				if (value.LogInfo.MaxSize == 0)
				{
					m_AppRequest.Log = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType);
				}
				else
				{
					m_AppRequest.Log = new CommonLibrary.Logging.Logger(value.LogInfo.OutputFolder, value.LogInfo.OutputType, Convert.ToInt64(value.LogInfo.MaxSize));
				}
			}
		}

		public DeviceCommunicationSetting DeviceCommunicationSetting
		{
			// value itself is dereferenced at once; MainControlManager has already rejected a null
			// setting before assigning it.
			set
			{
				// Without SendSetting nothing is applied, the function version included.
				if (value.SendSetting == null)
				{
					return;
				}
				// Port, timeout and SSL flag are copied as they are, without conversion or range
				// checks.
				m_AppRequest.DevPortNo = value.SendSetting.Port;
				m_AppRequest.Timeout = value.SendSetting.Timeout;
				m_AppRequest.UseSSL = value.SendSetting.Ssl;
				// Credentials are applied only when the block is present; otherwise AppRequest
				// keeps what it had.
				if (value.SendSetting.OpenAPIAuthentication != null)
				{
					m_AppRequest.OpenAPIUserName = value.SendSetting.OpenAPIAuthentication.UserName;
					m_AppRequest.OpenAPIPassword = value.SendSetting.OpenAPIAuthentication.Password;
				}
				if (value.SendSetting.OpenAPIVersion != null)
				{
					// A new version object replaces any earlier one, even when both of its parts
					// are absent.
					m_AppRequest.OpenAPIVersion = new BaseLayer.DataModels.ExVersion();
					if (value.SendSetting.OpenAPIVersion.ProtocolVersion != null)
					{
						// Major and Minor are strings parsed with Convert.ToInt16: "3" gives 3,
						// null gives 0, and "40000" throws OverflowException.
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
				// Reached only past the SendSetting check, so a setting without SendSetting leaves
				// m_FunctionVersion null.
				if (value.FunctionVersionSetting != null && value.FunctionVersionSetting.FunctionVersion != null)
				{
					m_FunctionVersion = new BaseLayer.DataModels.FunctionVersion();
					// ApplicationType becomes Int32 while Major and Minor become Int16; Special is
					// copied as is.
					m_FunctionVersion.ApplicationType = Convert.ToInt32(value.FunctionVersionSetting.FunctionVersion.ApplicationType);
					m_FunctionVersion.Major = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Major);
					m_FunctionVersion.Minor = Convert.ToInt16(value.FunctionVersionSetting.FunctionVersion.Minor);
					m_FunctionVersion.Special = value.FunctionVersionSetting.FunctionVersion.Special;
				}
				// With no ProxySetting, or with Enable false, the proxy fields of AppRequest are
				// not assigned.
				if (value.SendSetting.ProxySetting != null && value.SendSetting.ProxySetting.Enable)
				{
					// WebProxy parses ProxyAddress as a URI; its host and port are taken, and a
					// URI without an explicit port reports the scheme's default, e.g. 80 for http.
					System.Net.WebProxy proxy = new System.Net.WebProxy(value.SendSetting.ProxySetting.ProxyAddress);
					m_AppRequest.ProxyIpAddr = proxy.Address.Host;
					m_AppRequest.ProxyPortNo = proxy.Address.Port;
				}
			}
		}
	}
}
