/*
 * Holds the settings of a user authentication relay server: its name and its server type. The
 * constructor sets ServerType to None and ServerName to an empty string. The two properties read
 * and write those fields with no checks, so null or any enum value is accepted.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.Facade
{
    /// <summary>
    /// ユーザ認証中継サーバ情報を管理するクラス
    /// </summary>
    public class RelayAuthenticationServerInfo
    {
        #region Member Fields

        /// <summary>サーバ名</summary>
        private string m_ServerName;
        /// <summary>認証サーバ種別</summary>
        private AuthenticationServerType m_ServerType;

        #endregion

        #region Constructors
        /// <summary>
        /// RelayAuthenticationServerInfoを新しいインスタンスを初期化する。
        /// </summary>
        public RelayAuthenticationServerInfo()
        {
            m_ServerType = AuthenticationServerType.None;
            m_ServerName = string.Empty;
        }
        #endregion

        #region Properties
        /// <summary>
        /// サーバ名
        /// </summary>
        public string ServerName
        {
            set { this.m_ServerName = value; }
            get { return this.m_ServerName; }
        }

        /// <summary>
        /// 認証サーバ種別
        /// </summary>
        public AuthenticationServerType ServerType
        {
            set { this.m_ServerType = value; }
            get { return this.m_ServerType; }
        }
        #endregion
    }
}
