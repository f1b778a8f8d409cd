/*
 * Holds the data for authentication setting requests and sends it to a device. The abstract base
 * keeps three things: the message name, the last NACK error with a flag for it, and a client
 * protocol whose application type starts as Authentication. The concrete request holds five
 * boolean settings. Send clears the NACK state, picks a client from the protocol's application
 * type, gives the client the protocol, and calls ChangeAuthenticationSetting, passing this request
 * and the admin password. ToReqChangeAuthenticationSetting turns the five booleans into the string
 * codes of the interface message.
 */
using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Facade;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqChangeAuthenticationSettingNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade.AppRequests
{
    #region Class
    /// <summary>
    /// 認証系API要求クラス
    /// </summary>
    public abstract class AuthAppRequest : IAppRequest
    {
        #region Field
        /// <summary>
        /// NACKエラー
        /// </summary>
        protected NackError m_NackError;
        /// <summary>
        /// messageの名称
        /// </summary>
        protected string m_MessageName;
        /// <summary>
        /// クライアントプロトコル情報
        /// </summary>
        protected OpenAPIClientProtocol m_ClientProtocol;
        /// <summary>
        /// Set to true only when Send catches a NACK exception. It is reset to false at the start
        /// of every Send, so it describes only the most recent call.
        /// </summary>
        protected bool m_HasNackError;
        #endregion

        #region Constructor
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AuthAppRequest()
        {
            // The getter returns this same instance, so a caller can switch
            // FunctionVersion.ApplicationType to AuthenticationBrowser before Send. That choice
            // decides which client manager Send uses.
            m_ClientProtocol = new OpenAPIClientProtocol();
            m_ClientProtocol.FunctionVersion.ApplicationType = ApplicationType.Authentication;
            m_HasNackError = false;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// NACK情報を取得する
        /// </summary>
        public NackError NackError
        {
            get { return m_NackError; }
        }

        /// <summary>
        /// OpenAPI名を取得する
        /// </summary>
        public string OpenAPIMessageName
        {
            get { return m_MessageName; }
        }

        /// <summary>
        /// クライアントプロトコル情報を取得する
        /// </summary>
        public OpenAPIClientProtocol ClientProtocol
        {
            get { return m_ClientProtocol; }
        }

        /// <summary>
        /// Before any Send this is false and NackError is null. After a Send that returned false,
        /// this is true and NackError holds the details.
        /// </summary>
        public bool HasNackError
        {
            get
            {
                return m_HasNackError;
            }
        }
        #endregion
    }
    #endregion

    #region ChangeAuthenticationSettingクラス

    /// <summary>
    /// ChangeAuthenticationSettingクラス
    /// </summary>
    public class ChangeAuthenticationSettingRequest : AuthAppRequest
    {
        #region Filed
        /// <summary>
        /// The constructor sets the defaults: relay on, public user on, box admin on, public-user
        /// login after logout off, public-user setting change on. ToReqChangeAuthenticationSetting
        /// reads only these five fields.
        /// </summary>
        private bool m_RelayAuthentication;
        private bool m_AllowPublicUser;
        private bool m_AllowBoxAdmin;
        private bool m_LoginPublicUserAfterLogout;
        private bool m_AllowChangePublicUserSetting;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// ChangeAuthenticationSettingRequestクラスのインスタンスを初期化する
        /// </summary>
        public ChangeAuthenticationSettingRequest()
        {
            // Exposed through OpenAPIMessageName. Each derived request class sets its own name in
            // its constructor.
            m_MessageName = "AppReqExtChangeAuthenticationSetting";

            // 中継認証
            m_RelayAuthentication = true;

            // PublicUser利用
            m_AllowPublicUser = true;

            // 管理者か否かを判別
            m_AllowBoxAdmin = true;

            // 認証切替による一時的PublicUserログイン
            m_LoginPublicUserAfterLogout = false;

            // PublicUserの設定変更
            m_AllowChangePublicUserSetting = true;
        }
        #endregion

        #region メソッド

        /// <summary>
        /// アプリケーション通信を行う
        /// </summary>
        /// <param name="address">アドレス</param>
        /// <returns>アプリケーション通信の成否</returns>
        public bool Send(string address, string adminPassword)
        {
            // Clear the previous result first, so that a success after an earlier NACK does not
            // still report that old error.
            m_NackError = null;
            m_HasNackError = false;

            AuthClientBase client = null;
            // Any application type other than the two below throws before any client is fetched or
            // contacted.
            switch (ClientProtocol.FunctionVersion.ApplicationType)
            {
                case ApplicationType.Authentication:
                    client = AuthClientManager.GetAuthClient(address);
                    break;
                case ApplicationType.AuthenticationBrowser:
                    client = AuthBrowserClientManager.GetAuthBrowserClient(address);
                    break;
                default:
                    throw new SDKLibraryInvalidOperationException(
                        "ApplicationType is invalid value in ClientProtocol.FunctionVersion property. : " +
                        ClientProtocol.FunctionVersion.ApplicationType);
            }

            // The protocol must be set on the client before the request call so the client uses
            // this request's function version.
            client.SetClientProtocol(ClientProtocol);

            try
            {
                // Returns true only if the client call completes without throwing. Only
                // SDKLibraryNackException is caught here; any other exception reaches the caller
                // with the NACK state still cleared.
                client.ChangeAuthenticationSetting(this, adminPassword);
                return true;
            }
            catch (SDKLibraryNackException ex)
            {
                // The NACK exception is cast to NackError and stored, so callers read the details
                // through NackError instead of catching the exception.
                m_NackError = (NackError)ex;
                m_HasNackError = true;
            }
            // Reached only after a NACK.
            return false;
        }

        /// <summary>
        /// 認証設定変更要求メッセージに変換する
        /// </summary>
        /// <returns>認証設定変更要求メッセージ</returns>
        public ReqChangeAuthenticationSetting ToReqChangeAuthenticationSetting()
        {
            // A new message is built on every call, so changing a property afterwards does not
            // affect messages already returned.
            ReqChangeAuthenticationSetting toSdkIf = new ReqChangeAuthenticationSetting();
            toSdkIf.AuthenticationInformation = new AuthenticationInformation();

            // AuthSetting
            if (m_RelayAuthentication)
            {
                // Relay authentication maps to "4", otherwise to "1"; no other AuthSetting value
                // is produced.
                toSdkIf.AuthenticationInformation.AuthSetting = "4";
            }
            else
            {
                toSdkIf.AuthenticationInformation.AuthSetting = "1";
            }

            // PublicSetting
            if (m_AllowPublicUser == false)
            {
                // When public users are not allowed the code is "2", whatever
                // LoginPublicUserAfterLogout says. "3" needs both flags true, and "1" covers
                // allowed without login after logout. With the defaults (true, false) the result
                // is "1".
                toSdkIf.AuthenticationInformation.PublicSetting = "2";
            }
            else if (m_AllowPublicUser == true && m_LoginPublicUserAfterLogout == true)
            {
                toSdkIf.AuthenticationInformation.PublicSetting = "3";
            }
            else
            {
                toSdkIf.AuthenticationInformation.PublicSetting = "1";
            }

            // BoxAdmin
            toSdkIf.AuthenticationInformation.BoxAdmin = OAPConvert.ONOFF(m_AllowBoxAdmin);

            // PublicInfo
            toSdkIf.AuthenticationInformation.PublicInfo = OAPConvert.ONOFF(m_AllowChangePublicUserSetting);

            // With the constructor defaults the message carries AuthSetting "4" and PublicSetting
            // "1". BoxAdmin and PublicInfo come from OAPConvert.ONOFF of true.
            return toSdkIf;
        }

        #endregion

        #region プロパティ

        /// <summary>
        /// 中継認証
        /// </summary>
        public bool RelayAuthentication
        {
            get { return m_RelayAuthentication; }
            set { m_RelayAuthentication = value; }
        }

        /// <summary>
        /// PublicUserを利用
        /// </summary>
        public bool AllowPublicUser
        {
            get { return m_AllowPublicUser; }
            set { m_AllowPublicUser = value; }
        }
        /// <summary>
        /// 管理者か否かを判別
        /// </summary>
        public bool AllowBoxAdmin
        {
            get { return m_AllowBoxAdmin; }
            set { m_AllowBoxAdmin = value; }
        }
        /// <summary>
        /// 認証切替による一時的PublicUserログイン
        /// </summary>
        public bool LoginPublicUserAfterLogout
        {
            get { return m_LoginPublicUserAfterLogout; }
            // Only affects the message when AllowPublicUser is true; otherwise PublicSetting is
            // "2" regardless.
            set { m_LoginPublicUserAfterLogout = value; }
        }
        /// <summary>
        /// PublicUserの設定変更を許可
        /// </summary>
        public bool AllowChangePublicUserSetting
        {
            get { return m_AllowChangePublicUserSetting; }
            set { m_AllowChangePublicUserSetting = value; }
        }
        #endregion
    }
    #endregion
}
