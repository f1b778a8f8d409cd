/*
 * Holds the settings for receiving connections: port, SSL use and certificate file, whether client
 * certificates are required, timeouts in milliseconds, proxy use and the SSL protocol type. The
 * constructor sets only the keep-alive timeout and the proxy flag, leaving the other fields at
 * their defaults. Clone copies all eight fields into a new instance. Equals compares the same
 * eight fields in declaration order and returns false at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// NJdf構造を格納するクラス
    /// </summary>
    public class ReceiveSetting
    {
        /// <summary>
        /// Port and Timeout default to 0 and the flags default to false. No field is range-checked
        /// when assigned.
        /// </summary>
        private int m_Port;
        private bool m_Ssl;
        /// <summary>
        /// Null is allowed, and Equals treats it as different from any path, including an empty
        /// one.
        /// </summary>
        private string m_CertificateFilePath;
        private bool m_ClientCertificateRequired;
        private int m_Timeout;
        private int m_KeepAliveTimeout;
        private bool m_UseProxy;
        /// <summary>
        /// The constructor does not set this field, so it keeps the default of its type until
        /// assigned.
        /// </summary>
        private SslProtocolType m_SslProtocolType;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ReceiveSetting()
        {
            // 10000 ms is 10 seconds. Clone overwrites this value with the source's after
            // construction.
            this.m_KeepAliveTimeout = 10000;
            this.m_UseProxy = false;
        }

        /// <summary>
        /// クラスのディープクローンを行います。
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ReceiveSetting Clone()
        {
            ReceiveSetting returnClass = new ReceiveSetting();
            returnClass.Port = this.m_Port;
            returnClass.Ssl = this.m_Ssl;
            returnClass.CertificateFilePath = this.m_CertificateFilePath;
            // This writes the field directly rather than through the property. The effect is the
            // same, because the setter only stores the value.
            returnClass.m_ClientCertificateRequired = this.m_ClientCertificateRequired;
            returnClass.Timeout = this.m_Timeout;
            returnClass.KeepAliveTimeout = this.m_KeepAliveTimeout;
            // The int, bool and string fields are value types or immutable strings, so plain
            // assignment leaves the clone independent of the source for them.
            returnClass.UseProxy = m_UseProxy;
            returnClass.SslProtocolType = this.m_SslProtocolType;

            return returnClass;
        }

        /// <summary>
        /// 与えられたインスタンスと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>与えられたインスタンスと等しいかどうか</returns>
        public bool Equals(ReceiveSetting obj)
        {
            if (obj != null)
            {
                // Port is checked first, and each later field is reached only when all earlier
                // ones match.
                if (!obj.Port.Equals(this.m_Port))
                {
                    return false;
                }

                if (!obj.Ssl.Equals(this.m_Ssl))
                {
                    return false;
                }

                // Null equals null and never equals a value. Two values compare ordinally and
                // case-sensitively, so "C:\a.pfx" and "c:\a.pfx" differ.
                if ((this.m_CertificateFilePath == null && obj.CertificateFilePath != null) || (this.m_CertificateFilePath != null && obj.CertificateFilePath == null))
                {
                    return false;
                }
                if (this.m_CertificateFilePath != null && obj.CertificateFilePath != null)
                {
                    if (!obj.CertificateFilePath.Equals(this.m_CertificateFilePath))
                    {
                        return false;
                    }
                }

                if(!obj.ClientCertificateRequired.Equals(this.m_ClientCertificateRequired))
                {
                    return false;
                }

                if (!obj.Timeout.Equals(this.m_Timeout))
                {
                    return false;
                }

                // KeepAliveTimeout takes part in equality. An instance left at the 10000 ms
                // default differs from one set to another value, even if every other field
                // matches.
                if (!obj.KeepAliveTimeout.Equals(this.m_KeepAliveTimeout))
                {
                    return false;
                }

                if (!obj.UseProxy.Equals(this.m_UseProxy))
                {
                    return false;
                }

                if(!obj.SslProtocolType.Equals(this.m_SslProtocolType))
                {
                    return false;
                }

                return true;
            }
            else
            {
                // A null argument is never equal.
                return false;
            }
        }

        /// <summary>
        /// ‘Port’プロパティ。
        /// ポート番号。
        /// </summary>
        public int Port
        {
            get
            {
                return this.m_Port;
            }
            set
            {
                this.m_Port = value;
            }
        }

        /// <summary>
        /// ‘Ssl’プロパティ。
        /// SSL暗号通信を使用するかどうか。
        /// </summary>
        public bool Ssl
        {
            get
            {
                return this.m_Ssl;
            }
            set
            {
                this.m_Ssl = value;
            }
        }

        /// <summary>
        /// ‘CertificateFilePath’プロパティ。
        /// 証明書ファイルのフルパス。
        /// </summary>
        public string CertificateFilePath
        {
            get
            {
                return this.m_CertificateFilePath;
            }
            set
            {
                this.m_CertificateFilePath = value;
            }
        }

        /// <summary>
        /// ‘ClientCertificateRequired’プロパティ。
        /// クライアント認証を使用するかどうか。falseの場合はクライアント認証を行わず、trueの場合はCertificateFilePath上の証明書が存在しないとエラー。
        /// </summary>
        public bool ClientCertificateRequired
        {
            get
            {
                return this.m_ClientCertificateRequired;
            }
            set
            {
                this.m_ClientCertificateRequired = value;
            }
        }

        /// <summary>
        /// ‘Timeout’プロパティ。
        /// タイムアウト時間（ms）。
        /// </summary>
        public int Timeout
        {
            get
            {
                return this.m_Timeout;
            }
            set
            {
                this.m_Timeout = value;
            }
        }

        /// <summary>
        /// ‘KeepAliveTimeout’プロパティ。
        /// Keep-Alive通信のタイムアウト時間（ms）。
        /// </summary>
        public int KeepAliveTimeout
        {
            get
            {
                return this.m_KeepAliveTimeout;
            }
            set
            {
                this.m_KeepAliveTimeout = value;
            }
        }


        /// <summary>
        /// ‘UseProxy’プロパティ。
        /// プロキシを使用するかどうか。
        /// </summary>
        public bool UseProxy
        {
            get
            {
                return m_UseProxy;
            }
            set
            {
                m_UseProxy = value;
            }
        }

        /// <summary>
        /// ‘SslProtocolType’プロパティ。
        /// プロトコルタイプ。
        /// </summary>
        public SslProtocolType SslProtocolType
        {
            get
            {
                return this.m_SslProtocolType;
            }
            set
            {
                this.m_SslProtocolType = value;
            }
        }
    }
}
