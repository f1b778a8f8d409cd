/*
 * Holds a set of authentication settings: six string settings and one nested server list, each of
 * which may be null. Clone produces an independent copy by sharing the immutable strings and
 * copying the nested list through its own Clone. Equals walks all seven members in a fixed order
 * and stops at the first one whose nullness or value differs. The property setters store what they
 * are given without validation or copying, so a list assigned through
 * AuthenticationServerInformationList stays shared with the caller until Clone detaches it.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AuthenticationInformationNS
{
    /// <summary>
    /// 認証情報</summary>
    public class AuthenticationInformation
    {
        /// <summary>
        /// 認証情報が含まれます。</summary>
        private string m_AuthSetting;

        /// <summary>
        /// 識別情報を認証情報として使用する際の有効／無効を設定します。</summary>
        private string m_TrackSetting;

        /// <summary>
        /// 認証サーバーリストが含まれます。</summary>
        private AuthenticationServerInformationList m_AuthenticationServerInformationList;

        /// <summary>
        /// 登録後、ユーザの継続利用を促すおすすめ機能の通知の表示状態を管理するかを設定します。</summary>
        private string m_RenewalFlug;

        /// <summary>
        /// ユーザー認証が有効で、かつ常時登録ユーザーとなっているログインサービスがSSOの場合、パブリックユーザー情報の公開/非公開を設定します。
        /// trueはユーザー情報を公開する
        /// falseは 情報を公開しない</summary>
        private string m_PublicSetting;

        /// <summary>
        /// ボックス管理者権限の付与状態を設定します。</summary>
        private string m_BoxAdmin;

        /// <summary>
        /// 常時登録ユーザーとなっているログインサービスが SSO の場合に設定できます。
        /// SSO-H に認証後、ネットワーク環境に接続する前に設定する必要があります。
        /// ダイナミックプロトコルスクリプトの input タグの id 属性で使用する値を指定します。</summary>
        private string m_PublicInfo;

        /// <summary>
        /// コンストラクタ</summary>
        public AuthenticationInformation()
        {
            // The list starts as null, so a fresh instance and its copies report no server list
            // until one is assigned.
            this.m_AuthenticationServerInformationList = null;
        }

        /// <summary>
        /// 認証情報を複製</summary>
        /// <returns>複製された　AuthenticationInformation</returns>
        public AuthenticationInformation Clone()
        {
            // The copy starts from the constructor's state, so any member left null here also
            // stays null in the result.
            AuthenticationInformation tmp = new AuthenticationInformation();
            // The string settings are handed over by reference; since strings cannot change, later
            // assignments on either instance do not affect the other.
            tmp.AuthSetting = this.m_AuthSetting;
            tmp.TrackSetting = this.m_TrackSetting;
            // The nested list is copied only when present, because calling Clone on null would
            // throw. A missing list stays null in the copy.
            if (this.m_AuthenticationServerInformationList != null)
            {
                // Copying the list through its own Clone means that later changes made through the
                // list on one instance do not show in the other.
                tmp.AuthenticationServerInformationList = this.m_AuthenticationServerInformationList.Clone();
            }

            tmp.RenewalFlug = this.m_RenewalFlug;
            tmp.PublicSetting = this.m_PublicSetting;
            tmp.BoxAdmin = this.m_BoxAdmin;
            tmp.PublicInfo = this.m_PublicInfo;

            return tmp;
        }

        /// <summary>
        /// オブジェクトの比較を行います。</summary>
        /// <param name="obj">比較される　AuthenticationInformation</param>
        /// <returns>比較結果</returns>
        public bool Equals(AuthenticationInformation obj)
        {
            // Each member is checked in two steps: first whether exactly one side is null, then
            // whether two non-null values differ. A null argument skips all checks and returns
            // false.
            if (obj != null)
            {
                // Example: AuthSetting null here and "x" there returns false at once. Null on both
                // sides passes on to TrackSetting.
                if ((this.m_AuthSetting == null && obj.AuthSetting != null) || (this.m_AuthSetting != null && obj.AuthSetting == null))
                {
                    return false;
                }
                else if (this.m_AuthSetting != null && obj.AuthSetting != null && !obj.AuthSetting.Equals(this.m_AuthSetting))
                {
                    return false;
                }

                // String settings compare ordinally and case-sensitively. Although PublicSetting
                // is described as true or false, it is stored as text, so "True" and "true" count
                // as different.
                if ((this.m_TrackSetting == null && obj.TrackSetting != null) || (this.m_TrackSetting != null && obj.TrackSetting == null))
                {
                    return false;
                }
                else if (this.m_TrackSetting != null && obj.TrackSetting != null && !obj.TrackSetting.Equals(this.m_TrackSetting))
                {
                    return false;
                }

                // The list comparison is delegated to AuthenticationServerInformationList.Equals
                // once both sides are non-null.
                if ((this.m_AuthenticationServerInformationList == null && obj.AuthenticationServerInformationList != null) || (this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList == null))
                {
                    return false;
                }
                else if (this.m_AuthenticationServerInformationList != null && obj.AuthenticationServerInformationList != null && !obj.AuthenticationServerInformationList.Equals(this.m_AuthenticationServerInformationList))
                {
                    return false;
                }

                if ((this.m_RenewalFlug == null && obj.RenewalFlug != null) || (this.m_RenewalFlug != null && obj.RenewalFlug == null))
                {
                    return false;
                }
                else if (this.m_RenewalFlug != null && obj.RenewalFlug != null && !obj.RenewalFlug.Equals(this.m_RenewalFlug))
                {
                    return false;
                }

                if ((this.m_PublicSetting == null && obj.PublicSetting != null) || (this.m_PublicSetting != null && obj.PublicSetting == null))
                {
                    return false;
                }
                else if (this.m_PublicSetting != null && obj.PublicSetting != null && !obj.PublicSetting.Equals(this.m_PublicSetting))
                {
                    return false;
                }

                if ((this.m_BoxAdmin == null && obj.BoxAdmin != null) || (this.m_BoxAdmin != null && obj.BoxAdmin == null))
                {
                    return false;
                }
                else if (this.m_BoxAdmin != null && obj.BoxAdmin != null && !obj.BoxAdmin.Equals(this.m_BoxAdmin))
                {
                    return false;
                }

                if ((this.m_PublicInfo == null && obj.PublicInfo != null) || (this.m_PublicInfo != null && obj.PublicInfo == null))
                {
                    return false;
                }
                else if (this.m_PublicInfo != null && obj.PublicInfo != null && !obj.PublicInfo.Equals(this.m_PublicInfo))
                {
                    return false;
                }

                // Reached only when all seven members matched.
                return true;
            }

            // A null argument is never equal to any instance.
            return false;
        }

        /// <summary>
        /// Gets or sets 認証情報が含まれます。</summary>
        public string AuthSetting
        {
            set
            {
                this.m_AuthSetting = value;
            }

            get
            {
                return this.m_AuthSetting;
            }
        }

        /// <summary>
        /// Gets or sets 識別情報を認証情報として使用する際の有効／無効を設定します。</summary>
        public string TrackSetting
        {
            set
            {
                this.m_TrackSetting = value;
            }

            get
            {
                return this.m_TrackSetting;
            }
        }

        /// <summary>
        /// Gets or sets 認証サーバーリストが含まれます。</summary>
        public AuthenticationServerInformationList AuthenticationServerInformationList
        {
            // The list is stored by reference. Changes the caller later makes to that list object
            // are seen here too.
            set
            {
                this.m_AuthenticationServerInformationList = value;
            }

            get
            {
                // This returns the live list rather than a copy, so editing it changes this
                // instance.
                return this.m_AuthenticationServerInformationList;
            }
        }

        /// <summary>
        /// Gets or sets 登録後、ユーザの継続利用を促すおすすめ機能の通知の表示状態を管理するかを設定します。</summary>
        public string RenewalFlug
        {
            set
            {
                this.m_RenewalFlug = value;
            }

            get
            {
                return this.m_RenewalFlug;
            }
        }

        /// <summary>
        /// Gets or sets ユーザー認証が有効で、かつ常時登録ユーザーとなっているログインサービスがSSOの場合、パブリックユーザー情報の公開/非公開を設定します。
        /// trueはユーザー情報を公開する
        /// falseは 情報を公開しない</summary>
        public string PublicSetting
        {
            set
            {
                this.m_PublicSetting = value;
            }

            get
            {
                return this.m_PublicSetting;
            }
        }

        /// <summary>
        /// Gets or sets ボックス管理者権限の付与状態を設定します。</summary>
        public string BoxAdmin
        {
            set
            {
                this.m_BoxAdmin = value;
            }

            get
            {
                return this.m_BoxAdmin;
            }
        }

        /// <summary>
        /// Gets or sets 常時登録ユーザーとなっているログインサービスが SSO の場合に設定できます。
        /// SSO-H に認証後、ネットワーク環境に接続する前に設定する必要があります。
        /// ダイナミックプロトコルスクリプトの input タグの id 属性で使用する値を指定します。</summary>
        public string PublicInfo
        {
            set
            {
                this.m_PublicInfo = value;
            }

            get
            {
                return this.m_PublicInfo;
            }
        }
    }
}
