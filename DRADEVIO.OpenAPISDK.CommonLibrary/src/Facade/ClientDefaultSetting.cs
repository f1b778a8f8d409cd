/*
 * Carries the default connection values used by SDK clients: port, SSL on or off, response wait
 * time, proxy address and credentials, client certificate file, SSL protocol flags, and whether
 * device information is used. Every member is a plain get/set with no range or null checks, so any
 * value, including a negative port or timeout, is stored as given.
 */
using System;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// SDKLibraryクライアントにかかわるデフォルト設定値クラスです。
    /// </summary>
    public class ClientDefaultSetting
    {
        /// <summary>
        /// ポート番号デフォルト値
        /// </summary>
        private int m_Port;

        /// <summary>
        /// SSL設定デフォルト値
        /// </summary>
        private bool m_Ssl;

        /// <summary>
        /// サーバからの応答待ち時間デフォルト値
        /// </summary>
        private int m_RequestTimeout;

        /// <summary>
        /// プロキシサーバURLデフォルト値
        /// </summary>
        private Uri m_ProxyUri;

        /// <summary>
        /// 機器情報を使用するか否かの設定値
        /// </summary>
        private bool m_UseDeviceDescription;

        /// <summary>
        /// デフォルトのコンストラクタです。
        /// </summary>
        public ClientDefaultSetting()
        {
            // Defaults are port 50001, SSL off, wait time 10000, no proxy, and device information
            // in use. CertificateFile, ProxyCredentials and SslProtocolType are auto-properties
            // not touched here, so they start as null, null and 0.
            m_Port = 50001;
            m_Ssl = false;
            m_RequestTimeout = 10000;
            m_ProxyUri = null;
            m_UseDeviceDescription = true;       
        }

        /// <summary>
        /// ポート番号デフォルト値を取得または設定します
        /// </summary>
        public int Port
        {
            get
            {
                return m_Port;
            }
            set
            {
                // The value is stored unchecked, so numbers outside 0 to 65535 are kept exactly as
                // given.
                m_Port = value;
            }
        }

        /// <summary>
        /// SSL設定デフォルト値を取得または設定します
        /// </summary>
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

        /// <summary>
        /// サーバからの応答待ち時間デフォルト値を取得または設定します
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return m_RequestTimeout;
            }
            set
            {
                // Zero or negative wait times are accepted here; nothing in this class interprets
                // the number.
                m_RequestTimeout = value;
            }
        }

        /// <summary>
        /// プロキシサーバURLデフォルト値を取得または設定します
        /// </summary>
        public Uri ProxyUri
        {
            get
            {
                return m_ProxyUri;
            }
            set
            {
                m_ProxyUri = value;
            }
        }

        /// <summary>
        /// 機器情報を使用するか否かの設定値を取得または設定します
        /// true：機器情報を使用する／false：機器情報を使用しない
        /// </summary>
        public bool UseDeviceDescription
        {
            get
            {
                return m_UseDeviceDescription;
            }
            set
            {
                m_UseDeviceDescription = value;
            }
        }

        /// <summary>
        /// クライアント証明書ファイル
        /// </summary>
        public string CertificateFile { get; set; }

        /// <summary>
        /// プロキシの資格情報
        /// </summary>
        public System.Net.NetworkCredential ProxyCredentials { get; set; }

        /// <summary>
        /// SSLプロトコル（1:SSL3 2:TLS 4:TLS1.1 8:TLS1.2 の組合せ）
        /// </summary>
        public int SslProtocolType { get; set; }
    }
}
