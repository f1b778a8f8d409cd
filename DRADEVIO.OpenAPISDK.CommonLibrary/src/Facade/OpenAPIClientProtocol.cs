/*
 * Carries the connection settings for one OpenAPI client: port, SSL, request timeout, proxy,
 * login, OpenAPI version, function version and whether to use the device description. The
 * constructor reads the defaults once from SDKServicePointManager and builds its own
 * authentication and version objects, so each instance can be changed on its own. Reassigning the
 * shared defaults later does not affect instances already built.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary;
using DRADEVIO.OpenAPISDK.CommonLibrary.Logging;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade
{
    /// <summary>
    /// OpenAPIClientに関する設定を行うクラス
    /// </summary>
    public class OpenAPIClientProtocol
    {
        /// <summary>
        /// Value fields start from the global client defaults; m_OpenAPIAuthentication and
        /// m_OpenAPIVersion are set only in the constructor, so their contents may change but the
        /// objects are never replaced.
        /// </summary>
        private int m_Port;
        private bool m_Ssl;
        private int m_RequestTimeout;
        private Uri m_ProxyUri;
        private OpenAPIAuthenticationSetting m_OpenAPIAuthentication;
        private OpenAPIVersionSetting m_OpenAPIVersion;
        private FunctionVersion m_FunctionVersion;
        private bool m_UseDeviceDescription;

        /// <summary>
        /// 接続先デバイスのSDKサーバのポート番号を取得・設定
        /// </summary>
        public int Port
        {
            get
            {
                return this.m_Port;
            }
            set
            {
                // Stored without range checks; 0 or a negative value is kept as given, as is the
                // timeout below.
                this.m_Port = value;
            }
        }

        /// <summary>
        /// SSLを使用した接続を行うか取得・設定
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
        /// リクエストのタイムアウト時間を取得・設定
        /// </summary>
        public int RequestTimeout
        {
            get
            {
                return this.m_RequestTimeout;
            }
            set
            {
                this.m_RequestTimeout = value;
            }
        }

        /// <summary>
        /// プロキシを使用して通信する場合、プロキシURIを取得・設定
        /// </summary>
        public Uri ProxyUri
        {
            get
            {
                return this.m_ProxyUri;
            }
            set
            {
                // Null is accepted and kept; the constructor copies whatever the global default
                // holds, which may be null.
                this.m_ProxyUri = value;
            }
        }

        /// <summary>
        ///  デフォルトで使用するOpenAPIの認証情報を取得。
        /// </summary>
        public OpenAPIAuthenticationSetting OpenAPIAuthentication
        {
            get
            {
                // No setter: callers change LoginName and Password on the returned object, which
                // belongs to this instance only.
                return this.m_OpenAPIAuthentication;
            }
        }

        /// <summary>
        /// デフォルトで使用するOpenAPIのバージョン情報を取得。
        /// </summary>
        public OpenAPIVersionSetting OpenAPIVersion
        {
            get
            {
                return this.m_OpenAPIVersion;
            }
        }

        /// <summary>
        /// デフォルトで使用する機能のバージョン情報を取得・設定。
        /// </summary>
        public FunctionVersion FunctionVersion
        {
            get
            {
                return this.m_FunctionVersion;
            }
            set
            {
                // Null is rejected so that FunctionVersion, created in the constructor, never
                // becomes null; setting null throws ArgumentNullException and keeps the previous
                // value.
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                this.m_FunctionVersion = value;
            }
        }

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public OpenAPIClientProtocol()
        {
            //詳細情報、バージョン情報のインスタンスを作成
            this.m_Port = SDKServicePointManager.Client.Port;
            this.m_Ssl = SDKServicePointManager.Client.Ssl;
            this.m_RequestTimeout = SDKServicePointManager.Client.RequestTimeout;
            this.m_ProxyUri = SDKServicePointManager.Client.ProxyUri;
            // A new object is filled field by field instead of sharing the global one, so editing
            // this instance's login leaves the SDKServicePointManager defaults unchanged.
            this.m_OpenAPIAuthentication = new OpenAPIAuthenticationSetting();
            this.m_OpenAPIAuthentication.LoginName = SDKServicePointManager.OpenAPIAuthentication.LoginName;
            this.m_OpenAPIAuthentication.Password = SDKServicePointManager.OpenAPIAuthentication.Password;
            this.m_OpenAPIVersion = new OpenAPIVersionSetting();
            this.m_OpenAPIVersion.Major = SDKServicePointManager.OpenAPIVersion.Major;
            this.m_OpenAPIVersion.Minor = SDKServicePointManager.OpenAPIVersion.Minor;
            // Starts from a fresh FunctionVersion, not from a global default.
            this.m_FunctionVersion = new FunctionVersion();
            // Concrete API情報を使用するかどうかのフラグ
            this.m_UseDeviceDescription = SDKServicePointManager.Client.UseDeviceDescription;
        }

        /// <summary>
        /// Copied from the global client setting at construction; can be changed per instance
        /// afterwards.
        /// </summary>
        public bool UseDeviceDescription
        {
            get { return this.m_UseDeviceDescription; }
            set { this.m_UseDeviceDescription = value; }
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
