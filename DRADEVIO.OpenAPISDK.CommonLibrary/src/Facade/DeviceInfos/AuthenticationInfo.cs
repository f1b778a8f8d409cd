/*
 * Holds a device's authentication settings as one mutable object. It covers user and account-track
 * authentication modes, a renewal count, four flags about public users and the administrator
 * account, and lists of authentication servers and devices. Each setter stores what it is given
 * without checks. The two lists are get-only, so the same collection objects stay with the
 * instance and callers work on them through the returned reference.
 */
namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 認証設定情報を格納します。
    /// </summary>
    public class AuthenticationInfo
    {
        /// <summary>
        /// ユーザー認証
        /// </summary>
        private UserAuthenticationType m_UserAuthentication;

        /// <summary>
        /// アカウントトラック認証
        /// </summary>
        private TrackAuthenticationType m_TrackAuthentication;

        /// <summary>
        /// サーバー情報リスト
        /// </summary>
        private AuthenticationServerInfoCollection m_AuthenticationServers;

        /// <summary>
        /// 資格更新
        /// </summary>
        private long m_RenewalCount;

        /// <summary>
        /// パブリックユーザー
        /// </summary>
        private bool m_AllowPublicUser;

        /// <summary>
        /// 管理者アカウント
        /// </summary>
        private bool m_AllowBoxAdmin;

        /// <summary>
        /// ログアウト後のパブリックユーザーログイン
        /// </summary>
        private bool m_LoginPublicUserAfterLogout;

        /// <summary>
        /// パブリックユーザーデフォルト設定の変更
        /// </summary>
        private bool m_AllowChangePublicUserSetting;

        /// <summary>
        /// デバイスリスト
        /// </summary>
        private AuthenticationDeviceInfoCollection m_AuthenticationDevices;

        /// <summary>
        /// 認証設定情報を初期化します。
        /// </summary>
        public AuthenticationInfo()
        {
            // Both modes start Off and all four flags false; m_RenewalCount is not assigned and
            // keeps the long default of zero.
            m_UserAuthentication = UserAuthenticationType.Off;
            m_TrackAuthentication = TrackAuthenticationType.Off;
            // Created once here; with no setter on AuthenticationServers, this is the only server
            // list the instance ever has.
            m_AuthenticationServers = new AuthenticationServerInfoCollection();
            m_AllowPublicUser = false;
            m_AllowBoxAdmin = false;
            m_LoginPublicUserAfterLogout = false;
            m_AllowChangePublicUserSetting = false;
            m_AuthenticationDevices = new AuthenticationDeviceInfoCollection();
        }

        /// <summary>
        /// ユーザー認証を取得／設定します。
        /// </summary>
        public UserAuthenticationType UserAuthentication
        {
            get
            {
                return m_UserAuthentication;
            }
            // An enum value outside the defined members is stored as well, since no check is made.
            set
            {
                m_UserAuthentication = value;
            }
        }
        /// <summary>
        /// アカウントトラック認証を取得／設定します。
        /// </summary>
        public TrackAuthenticationType TrackAuthentication
        {
            get
            {
                return m_TrackAuthentication;
            }
            set
            {
                m_TrackAuthentication = value;
            }
        }
        /// <summary>
        ///サーバー情報リストを取得します。
        /// </summary>
        public AuthenticationServerInfoCollection AuthenticationServers
        {
            // Returns the same object on every call, so entries changed through one read are seen
            // by every later read.
            get
            {
                return m_AuthenticationServers;
            }
        }
        /// <summary>
        /// 資格更新を取得／設定します。
        /// </summary>
        public long RenewalCount
        {
            // Any long is accepted, including zero and negative numbers; no range is enforced
            // here.
            get
            {
                return m_RenewalCount;
            }
            set
            {
                m_RenewalCount = value;
            }
        }
        /// <summary>
        /// パブリックユーザーを取得／設定します。
        /// </summary>
        public bool AllowPublicUser
        {
            get
            {
                return m_AllowPublicUser;
            }
            set
            {
                m_AllowPublicUser = value;
            }
        }
        /// <summary>
        /// 管理者アカウントを取得／設定します。
        /// </summary>
        public bool AllowBoxAdmin
        {
            get
            {
                return m_AllowBoxAdmin;
            }
            set
            {
                m_AllowBoxAdmin = value;
            }
        }
        /// <summary>
        /// ログアウト後のパブリックユーザーログインを取得／設定します。
        /// </summary>
        public bool LoginPublicUserAfterLogout
        {
            get
            {
                return m_LoginPublicUserAfterLogout;
            }
            set
            {
                m_LoginPublicUserAfterLogout = value;
            }
        }
        /// <summary>
        /// パブリックユーザーデフォルト設定の変更を取得／設定します。
        /// </summary>
        public bool AllowChangePublicUserSetting
        {
            get
            {
                return m_AllowChangePublicUserSetting;
            }
            set
            {
                m_AllowChangePublicUserSetting = value;
            }
        }

        /// <summary>
        ///デバイスリストを取得します。
        /// </summary>
        public AuthenticationDeviceInfoCollection AuthenticationDevices
        {
            // Same object on every call, created in the constructor and never replaced.
            get
            {
                return m_AuthenticationDevices;
            }
        }
    }
}
