/*
 * Event data for an authentication request. It passes the addresses, function version and
 * application settings to the base class, wraps the raw ReqAuthenticate in a
 * UserAuthenticateRequest, and creates an empty UserAuthenticateResponse for the handler to fill.
 * Both objects are created once in the constructor and exposed read-only, so handlers change the
 * response's contents, never the reference.
 */
using FunctionVersion = DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionVersionNS.FunctionVersion;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqAuthenticateNS;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.DevRequests;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
	/// <summary>
	/// 認証要求時の通知を処理するEventArgsです。
	/// </summary>
	public class UserAuthenticateEventArgs : AuthDevRequestEventArgs
	{
		private UserAuthenticateRequest m_Request;
		private UserAuthenticateResponse m_Response;

		public UserAuthenticateEventArgs(
			string ipAddress,
			string macAddress,
			FunctionVersion functionVersion,
			ReqAuthenticate request,
			AuthApplicationSettingInfo applicationSettingInfo) : base(ipAddress, macAddress, functionVersion, applicationSettingInfo)
		{
			m_Request = new UserAuthenticateRequest(request);
			m_Response = new UserAuthenticateResponse();
		}

		public UserAuthenticateRequest Request
		{
			get
			{
				return m_Request;
			}
		}

		public UserAuthenticateResponse Response
		{
			get
			{
				return m_Response;
			}
		}
	}
}
