/*
 * Sends user authentication to the device for an authentication application. The constructor hands
 * the address and the class-wide Authentication application type to AuthClientBase.
 * AuthenticateUser converts the façade request into its OpenAPI form, sends it through the main
 * control manager and lets the base class check the returned status.
 */
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using System.Net.Security;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.StatusInfoNS;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// 認証機能のクライアント機能を実装する。
    /// </summary>
    internal class AuthClient : AuthClientBase
    {
        /// <summary>
        /// アプリケーション種別
        /// </summary>
        public static readonly ApplicationType ApplicationType = ApplicationType.Authentication;

        #region 初期化・終了

        /// <summary>
        /// インスタンスを初期化する。
        /// </summary>
        /// <param name="ipAddress">アドレス</param>        
        public AuthClient(string ipAddress)
            : base(ipAddress, ApplicationType)
        { }

        #endregion

        #region OpenAPIアカウント操作

        /// <summary>
        /// ユーザー認証する。
        /// </summary>
        /// <param name="request">要求</param>
        public void AuthenticateUser(AuthenticateUserWithNetworkDeviceRequest request)
        {
            // Refreshes the base class's main control manager settings ahead of the call on the
            // next line, which uses that manager directly.
            base.UpdateMainControlManagerSetting();
            StatusInfo result = m_MainControlManager.NotifyAuthenticate(request.ToReqNotifyAuthenticate());
            // The method returns nothing: the status is only handed to CheckConnectionResult, so
            // callers learn the outcome only through what that check does.
            CheckConnectionResult(result);
        }
            
        #endregion
    }
}
