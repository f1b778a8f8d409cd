/*
 * Holds the settings for sending a request to a device: port, encryption flag, certificate path,
 * timeout, protocol type and three nested setting objects. All of them are exposed as plain
 * get/set properties with no validation. Clone builds a copy by calling Clone on each non-null
 * nested object. Equals compares field by field, treating two nulls as equal and a single null as
 * unequal. A new instance starts with every nested object null, port and timeout 0 and encryption
 * off, so callers must set what they need before use.
 */
namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    ///	 発行要求機能で使用する設定情報を管理するクラス
    /// </summary>
    public class SendSetting
    {
        /// <summary>発行要求の対象となる装置から公開されているポート番号</summary>
        private int m_Port;

        /// <summary>デバイス通信の暗号化開始要求を送信してデバイス通信を暗号化するかどうか</summary>
        private bool m_Ssl;

        /// <summary>デバイス通信のSSL/TLS通信で使用する証明書ファイルの絶対パス</summary>
        private string m_CertificateFile;

        /// <summary>通信がタイムアウトするまでの時間[秒]</summary>
        private int m_Timeout;

        /// <summary>Open API通信の通信バージョン</summary>
        private OpenAPIVersion m_OpenAPIVersion;

        /// <summary>Open API通信で使用する認証方式</summary>
        private OpenAPIAuthentication m_OpenAPIAuthentication;

        /// <summary>Proxyサーバの通信環境</summary>
        private ProxySetting m_ProxySetting;

        /// <summary>SSLプロトコル種別</summary>
        private SslProtocolType m_SslProtocolType;

        /// <summary>
        /// デフォルトコンストラクタ
        /// 
        /// <p>
        /// <b>説明</b><br>
        /// 各種設定項目を初期化する。
        /// </p>
        /// </summary>
        public SendSetting()
        {
            // The nested objects start null, and Clone and Equals both check for null before
            // touching them, so an unset nested object is a valid state.
            this.m_OpenAPIVersion = null;
            this.m_OpenAPIAuthentication = null;
            this.m_ProxySetting = null;
            
            return;
        }

        /// <summary>
        /// このクラスのインスタンスを複製した新しいクラスのインスタンスを生成します。
        /// </summary>
        /// <returns>複製された新しいクラスのインスタンス</returns>
        public SendSetting Clone()
        {
            // Value fields and the certificate path are copied by plain assignment, which is
            // enough for the path because strings cannot be changed in place.
            SendSetting oClone = new SendSetting();

            oClone.m_Port = this.m_Port;
            oClone.m_Ssl = this.m_Ssl;
            oClone.m_Timeout = this.m_Timeout;
            oClone.m_CertificateFile = this.m_CertificateFile;

            // Each non-null nested object is copied through its own Clone, so the clone does not
            // share those instances with this one; a null one stays null, matching the
            // constructor's default.
            if (this.m_OpenAPIVersion != null)
            {
                oClone.m_OpenAPIVersion = this.m_OpenAPIVersion.Clone();
            }
            if (this.m_OpenAPIAuthentication != null)
            {
                oClone.m_OpenAPIAuthentication = this.m_OpenAPIAuthentication.Clone();
            }
            if (this.m_ProxySetting != null)
            {
                oClone.m_ProxySetting = this.m_ProxySetting.Clone();
            }

            oClone.m_SslProtocolType = this.m_SslProtocolType;

            return oClone;
        }


        /// <summary>
        /// 他の SendSetting クラスのインスタンスが、
        /// 現在の SendSetting クラスのインスタンスが同一であるかを判定します。 
        /// </summary>
        /// <param name="obj">判定の対象となるオブジェクト</param> 
        /// <returns>他の SendSetting クラスのインスタンスと bool クラスが同一であるかを判定された結果</returns>
        public bool Equals(SendSetting obj)
        {
            // A null argument is never equal; otherwise fields are compared in order and the first
            // mismatch returns false, so later fields are not examined.
            if (obj != null)
            {
                if (!obj.Port.Equals(this.m_Port))
                {
                    return false;
                }
                if (!obj.Ssl.Equals(this.m_Ssl))
                {
                    return false;
                }
                // The certificate path is unequal when exactly one side is null; both null counts
                // as equal and falls through to the next check.
                if ((null == this.m_CertificateFile) && (null != obj.m_CertificateFile)
                    || (null != this.m_CertificateFile) && (null == obj.m_CertificateFile))
                {
                    return false;
                }
                // string.Equals on two strings is ordinal and case-sensitive, so paths such as
                // "a.pfx" and "A.pfx" are unequal.
                if ((null != this.m_CertificateFile) && (null != obj.m_CertificateFile))
                {
                    if (!obj.m_CertificateFile.Equals(this.m_CertificateFile))
                    {
                        return false;
                    }
                }
                if (!obj.Timeout.Equals(this.m_Timeout))
                {
                    return false;
                }

                // This and the next two nested objects follow the same two-step rule: a null on
                // only one side means unequal, both null passes, and when both are set their own
                // Equals decides.
                if ((this.m_OpenAPIVersion == null) && (obj.OpenAPIVersion != null)
                    || (this.m_OpenAPIVersion != null) && (obj.OpenAPIVersion == null))
                {
                    return false;
                }
                if ((this.m_OpenAPIVersion != null) && (obj.OpenAPIVersion != null))
                {
                    if (!obj.OpenAPIVersion.Equals(this.m_OpenAPIVersion))
                    {
                        return false;
                    }
                }

                if ((this.m_OpenAPIAuthentication == null) && (obj.OpenAPIAuthentication != null)
                    || (this.m_OpenAPIAuthentication != null) && (obj.OpenAPIAuthentication == null))
                {
                    return false;
                }
                if ((this.m_OpenAPIAuthentication != null) && (obj.OpenAPIAuthentication != null))
                {
                    if (!obj.OpenAPIAuthentication.Equals(this.m_OpenAPIAuthentication))
                    {
                        return false;
                    }
                }

                if ((this.m_ProxySetting == null) && (obj.ProxySetting != null)
                    || (this.m_ProxySetting != null) && (obj.ProxySetting == null))
                {
                    return false;
                }
                if ((this.m_ProxySetting != null) && (obj.ProxySetting != null))
                {
                    if (!obj.ProxySetting.Equals(this.m_ProxySetting))
                    {
                        return false;
                    }
                }

                // The protocol type is compared last, after every nested object has matched.
                if (!obj.SslProtocolType.Equals(this.m_SslProtocolType))
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // Reached only when obj is non-null and every field matched.
            return true;
        }


        /// <summary>発行要求の対象となる装置から公開されているポート番号</summary>
        public int Port
        {
            // These properties read and write the fields directly with no range or null checks, so
            // a port or timeout of 0 or below is stored as given.
            get
            {
                return m_Port;
            }
            set
            {
                m_Port = value;
            }
        }

        /// <summary>デバイス通信の暗号化開始要求を送信してデバイス通信を暗号化するかどうか</summary>
        public bool Ssl
        {
            get
            {
                return m_Ssl;
            }
            set
            {
                m_Ssl = value;
            }
        }

        /// <summary>デバイス通信のSSL/TLS通信で使用する証明書ファイルの絶対パス</summary>
        public string CertificateFile
        {
            get
            {
                return m_CertificateFile;
            }
            set
            {
                m_CertificateFile = value;
            }
        }

        /// <summary>通信がタイムアウトするまでの時間[秒]</summary>
        public int Timeout
        {
            get
            {
                return m_Timeout;
            }
            set
            {
                m_Timeout = value;
            }
        }

        /// <summary>Open API通信の通信バージョン</summary>
        public OpenAPIVersion OpenAPIVersion
        {
            get
            {
                return m_OpenAPIVersion;
            }
            // This setter and the next two keep the instance passed in rather than a copy, so
            // later changes made through the caller's reference show up here; Clone is the way to
            // get a separate copy.
            set
            {
                m_OpenAPIVersion = value;
            }
        }

        /// <summary>Open API通信で使用する認証方式</summary>
        public OpenAPIAuthentication OpenAPIAuthentication
        {
            get
            {
                return m_OpenAPIAuthentication;
            }
            set
            {
                m_OpenAPIAuthentication = value;
            }
        }

        /// <summary>Proxyサーバの通信環境</summary>
        public ProxySetting ProxySetting
        {
            get
            {
                return m_ProxySetting;
            }
            set
            {
                m_ProxySetting = value;
            }
        }

        /// <summary>SSLプロトコル種別</summary>
        public SslProtocolType SslProtocolType
        {
            get
            {
                return m_SslProtocolType;
            }
            set
            {
                m_SslProtocolType = value;
            }
        }
    }
}
