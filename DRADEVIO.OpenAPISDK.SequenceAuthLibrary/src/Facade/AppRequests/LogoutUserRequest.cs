/*
 * Holds the application number and ID needed to report a user logout to a device, and sends that
 * report. Both values come from the constructor and cannot change afterwards, since there are no
 * setters. Send selects an authentication client from the application type in ClientProtocol,
 * passes that protocol on and calls LogoutUser with this object. A negative acknowledgement is
 * stored in the inherited NackError fields and turned into a false result. ToReqLogoutRequest
 * builds the ReqUserLogout message from the two values.
 */
using System;
using System.Diagnostics;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequencePanelLibrary.IF.Screens;
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqUserLogoutNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    /// <summary>
    /// ユーザのログアウトを通知する為のデータを保持するクラスです。
    /// </summary>
    public class LogoutUserRequest : AuthAppRequest
    {
        private String m_ApplicationID;
        private Int32 m_ApplicationNo;
        /// <summary>
        ///　ログアウト要求を行うオブジェクトを初期化する。 
        /// </summary>
        /// <param name="applicationNo">アプリケーションNo</param>
        /// <param name="applicationID">アプリケーションID</param>
        public LogoutUserRequest(Int32 applicationNo, String applicationID)
        {
            // Stored in the inherited m_MessageName field and the same for every instance.
            m_MessageName = "AppReqExtUserLogout";
            m_ApplicationID = applicationID;
            m_ApplicationNo = applicationNo;
        }

        /// <summary>
        /// リクエストを指定したアドレスに送信します
        /// </summary>
        /// <param name="address">リクエストの送信先を指定。IPアドレスの文字列かMacアドレスの文字列が指定できる</param>
        /// <returns>成功:true, 失敗:false</returns> 
        /// <exception cref="SDKLibraryArgumentNullException">addressを指定しない場合</exception> 
        /// <exception cref="SDKLibraryAddressIndefiniteException">指定したアドレスからIPアドレスを取得できなかった場合、<br />
        /// IPアドレスが間違っていた場合、Macアドレスが間違っていた場合</exception> 
        /// <exception cref="SDKLibraryHttpRequestFailException">メッセージ送信時にHTTPリクエストに失敗した場合</exception>
        /// <exception cref="SDKLibraryHttpResponseFailException">メッセージ受信時にHTTPレスポンスに失敗した場合</exception>
        /// <exception cref="SDKLibraryHttpResponseCodeFailException">HTTPのレスポンスコードが500以上だった場合</exception>
        /// <exception cref="SDKLibraryTimeOutException">リクエストの送信若しくは、レスポンスの受信でタイムアウトが発生した場合</exception>
        /// <exception cref="SDKLibrarySendFailException">リクエストの送信に失敗した場合</exception>
        /// <exception cref="SDKLibraryReceiveFailException">レスポンスの受信に失敗した場合</exception>
        /// <exception cref="SDKLibraryResponseErrorException">レスポンスがエラーの場合</exception>
        /// <exception cref="SDKLibrarySerializeFailException">機能情報を取得する際にXMLシリアライズに失敗した場合</exception>
        /// <exception cref="SDKLibraryMessageNotFoundException">機能情報を取得する際にXMLシリアライズに失敗した場合</exception>
        public Boolean Send(String address)
        {
            //ネット的に送信成功していなかった場合
            m_NackError = null;
            // Reset on every call, so the stored error reflects only this Send.
            m_HasNackError = false;

            AuthClientBase ac = null;
            // Any application type other than the two below throws
            // SDKLibraryInvalidOperationException before a client is obtained.
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.Authentication:
                    ac = AuthClientManager.GetAuthClient(address);
                    break;
                case ApplicationType.AuthenticationBrowser:
                    ac = AuthBrowserClientManager.GetAuthBrowserClient(address);
                    break;
                default:
                    throw new SDKLibraryInvalidOperationException("ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " + ClientProtocol.FunctionVersion.ApplicationType);
            }

            ac.SetClientProtocol(ClientProtocol);
            try
            {
                // Only SDKLibraryNackException is caught below; the network, timeout and other
                // failures listed above pass through to the caller.
                ac.LogoutUser(this);
            }
            catch (SDKLibraryNackException nackError)
            {
                Debug.WriteLine("\'m_NackError\'  has set the return value of the SendAppliStartMessage. [" + nackError.ErrorCode.ToString() + "]");
                m_NackError = (NackError)nackError;
                m_HasNackError = true;
                return false;
            }
            return true;
        }

        /// <summary>
        /// このObjectの値を用いてReqUserLogoutを作成して返します。
        /// </summary>
        /// <returns>ReqUserLogoutのオブジェクト</returns>
        public ReqUserLogout ToReqLogoutRequest()
        {
            ReqUserLogout ReqLogout = new ReqUserLogout();
            ReqLogout.ApplicationRegistration = new IF.ReqUserLogoutNS.ApplicationRegistration();
            // The ID is passed through unchanged, null included, so unlike
            // ChangePanelScreenRequest no ToString call can fail here.
            ReqLogout.ApplicationRegistration.ID = m_ApplicationID;
            // The number is sent as decimal text, so 12 becomes "12".
            ReqLogout.ApplicationRegistration.No = m_ApplicationNo.ToString();

            return ReqLogout;
        }
    }
}
