/*
 * Carries a logout notification to event handlers. The base class keeps the IP and MAC address,
 * the function version and the application settings. This class pairs a request built from the
 * received ReqNotifyLogout with a new response object, and both are set once in the constructor.
 */
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	public class LogoutNotifyEventArgs : AuthDevRequestEventArgs
	{
		/// <summary>
		/// Set only in the constructor, so every handler reads the same request.
		/// </summary>
		private LogoutNotifyRequest m_Request;
		private LogoutNotifyResponse m_Response;

		/// <summary>
		/// Each instance starts a fresh LogoutNotifyResponse, so handlers fill in this one and
		/// never swap it for another.
		/// </summary>
		public LogoutNotifyEventArgs(string ipAddress, string macAddress, FunctionVersion functionVersion, ReqNotifyLogout request, AuthApplicationSettingInfo applicationSettingInfo)
			: base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			// Built from the received message, so the raw ReqNotifyLogout is reached only through
			// this object.
			m_Request = new LogoutNotifyRequest(request);
			m_Response = new LogoutNotifyResponse();
		}

		#region プロパティ
		/// <summary>
		/// Read-only, so a handler cannot replace the request.
		/// </summary>
		public LogoutNotifyRequest Request
		{
			get
			{
				return m_Request;
			}
		}

		/// <summary>
		/// Get-only, so handlers change this object's contents rather than swapping it.
		/// </summary>
		public LogoutNotifyResponse Response
		{
			get
			{
				return m_Response;
			}
		}
		#endregion
	}
}
