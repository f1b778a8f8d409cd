/*
 * Sends an admin logout to the device at an address, using the client type chosen by
 * ClientProtocol.FunctionVersion.ApplicationType. Send clears earlier NACK state, gets a
 * Basic-auth or cookie-auth client from its manager, gives it the protocol and calls LogoutAdmin.
 * A NACK is stored and returned as false; other exceptions pass to the caller.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
	/// <summary>
	/// MFP-PCメッセージ要求 ReqLogoutAdmin クラス
	/// </summary>
	public class LogoutAdminRequest : AuthAppRequest
	{
		/// <summary>
		/// コンストラクタ
		/// </summary>
		public LogoutAdminRequest()
		{
			m_MessageName = "AppReqExtLogout";
		}

		/// <summary>
		/// Send
		/// </summary>
		/// <param name="address">IP アドレス</param>
		/// <returns>True: Send 成功 / False: Send 失敗</returns>
		public bool Send(string address)
		{
			// Reset first so that a NACK from an earlier Send is not reported after a later
			// success.
			m_NackError = null;
			m_HasNackError = false;

			AuthClientBase authClient = null;
			switch (ClientProtocol.FunctionVersion.ApplicationType)
			{
				// Basic認証
				case CommonLibrary.Facade.ApplicationType.Authentication:
					authClient = AuthClientManager.GetAuthClient(address);
					break;
				// Cookie認証
				case CommonLibrary.Facade.ApplicationType.AuthenticationBrowser:
					authClient = AuthBrowserClientManager.GetAuthBrowserClient(address);
					break;
				default:
					// An unknown type throws before any client is fetched or contacted.
					throw new CommonLibrary.SDKLibraryInvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
			}
			// The client needs this protocol before LogoutAdmin runs.
			authClient.SetClientProtocol(ClientProtocol);

			try
			{
				authClient.LogoutAdmin();
			}
			catch (CommonLibrary.SDKLibraryNackException error)
			{
				// Only NACK exceptions are turned into a false result.
				m_NackError = error;
				m_HasNackError = true;
				return false;
			}

			return true;
		}
	}
}
