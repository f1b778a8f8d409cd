/*
 * Sends an application administrator login to the device at a given address and reports whether
 * the device accepted it. The value of ClientProtocol.FunctionVersion.ApplicationType decides
 * whether an authentication client or an authentication-browser client is fetched for that
 * address. A NACK from the device becomes a false return, and the exception is kept in m_NackError
 * with m_HasNackError set. Any other exception propagates to the caller. Both NACK fields are
 * cleared at the start of every call, so they describe only the latest send.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;

using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyLogoutNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.FunctionLimitationNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// アプリケーションの管理者ログイン要求の情報を管理するクラスです。
    /// </summary>
    public class LoginAdminRequest : AuthAppRequest
    {
        #region メソッド

        /// <summary>
        /// Returns true when LoginAdmin completes without a NACK and false when it throws
        /// SDKLibraryNackException.
        /// </summary>
        public bool Send(string address, string adminPassword)
        {
            // Reset first, so a NACK from an earlier call is not reported after a later call
            // succeeds.
            this.m_NackError = null;
            this.m_HasNackError = false;

            AuthClientBase authClient = null;
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case CommonLibrary.Facade.ApplicationType.Authentication:
                    authClient = AuthClientManager.GetAuthClient(address);
                    break;
                case CommonLibrary.Facade.ApplicationType.AuthenticationBrowser:
                    authClient = AuthBrowserClientManager.GetAuthBrowserClient(address);
                    break;
                default:
                    // Any application type other than the two authentication kinds throws before a
                    // client is fetched, so ClientProtocol must carry a supported type before Send
                    // is called.
                    throw new SDKLibraryInvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }
            // The client receives this request's ClientProtocol before the login call is made on
            // it.
            authClient.SetClientProtocol(
                ClientProtocol);
            try
            {
                authClient.LoginAdmin(
                    adminPassword);

                return true;
            }
            catch (SDKLibraryNackException nackError)
            {
                this.m_NackError = nackError;
                this.m_HasNackError = true;

                return false;
            }
        }
        #endregion

        #region コンストラクタ

        /// <summary>
        /// オブジェクトを初期化します。
        /// </summary>        
        public LoginAdminRequest()
        {
            // Message name used to identify this request.
            this.m_MessageName = "AppReqExtLogin";
        }
        #endregion
    }
}
