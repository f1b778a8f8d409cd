/*
 * Holds proxy settings for outgoing connections: whether a proxy is used, its address as a string,
 * and optional NetworkCredential login data. Clone builds a new instance with its own credential
 * object. Equals compares the flag, then the address, then the credentials, and returns at the
 * first difference.
 */
using System;
using System.Xml.Serialization;
using System.Net;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// NJdf構造を格納するクラス
    /// </summary>
    public class ProxySetting
    {
        private bool m_Enable;
        private string m_ProxyAddress;
        /// <summary>
        /// Null means no credentials, and both Clone and Equals treat null as a separate state from
        /// any credential object.
        /// </summary>
        private NetworkCredential m_Credentials;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ProxySetting()
        {

        }

        /// <summary>
        /// クラスのディープクローンを行います。
        /// </summary>
        /// <returns>クローンインスタンス</returns>
        public ProxySetting Clone()
        {
            ProxySetting returnClass = new ProxySetting();
            returnClass.Enable = this.m_Enable;
            returnClass.ProxyAddress = this.m_ProxyAddress;
            if (m_Credentials != null)
            {
                // A new NetworkCredential is built rather than sharing the source's, so changing
                // the clone's user name or password leaves the source untouched. Only the user
                // name and password are carried over.
                returnClass.Credentials = new NetworkCredential(string.Empty,string.Empty);
                // Null or empty values are skipped, so the clone keeps the empty string passed to
                // the constructor. A source with a null or empty password therefore gives a clone
                // whose password is the empty string.
                if (!string.IsNullOrEmpty(m_Credentials.UserName)) returnClass.Credentials.UserName = this.m_Credentials.UserName;
                if (!string.IsNullOrEmpty(m_Credentials.Password)) returnClass.Credentials.Password = this.m_Credentials.Password;
            }

            return returnClass;
        }

        /// <summary>
        /// 与えられたインスタンスと等しいかどうかを返します。
        /// </summary>
        /// <param name="obj">比較対象のインスタンス</param>
        /// <returns>与えられたインスタンスと等しいかどうか</returns>
        public bool Equals(ProxySetting obj)
        {
            if (obj != null)
            {
                // Enable is compared first. The address comes next, where null equals null and two
                // non-null values are compared ordinally and case-sensitively.
                if (!obj.Enable.Equals(this.m_Enable))
                {
                    return false;
                }

                if ((this.m_ProxyAddress == null && obj.ProxyAddress != null) || (this.m_ProxyAddress != null && obj.ProxyAddress == null))
                {
                    return false;
                }
                if (this.m_ProxyAddress != null && obj.ProxyAddress != null)
                {
                    if (!obj.ProxyAddress.Equals(this.m_ProxyAddress))
                    {
                        return false;
                    }
                }

                // After ruling out a null on exactly one side, the credentials are compared with
                // NetworkCredential's own Equals rather than by user name and password.
                if (this.m_Credentials == null && obj.Credentials != null || this.m_Credentials != null && obj.Credentials == null)
                {
                    return false;
                }
                else if (this.m_Credentials != null && obj.Credentials != null && !obj.Credentials.Equals(this.m_Credentials))
                {
                    return false;
                }

                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// ‘Enable’プロパティ。
        /// プロキシを使用するかどうか。
        /// </summary>
        public bool Enable
        {
            get
            {
                return this.m_Enable;
            }
            set
            {
                this.m_Enable = value;
            }
        }

        /// <summary>
        /// ‘ProxyAddress’プロパティ。
        /// プロキシServerのIPアドレス/ポート。
        /// </summary>
        public string ProxyAddress
        {
            get
            {
                return this.m_ProxyAddress;
            }
            set
            {
                this.m_ProxyAddress = value;
            }
        }

        /// <summary>
        /// ‘Credentials’プロパティ。
        /// 認証情報
        /// </summary>
        public NetworkCredential Credentials
        {
            get
            {
                return this.m_Credentials;
            }
            set
            {
                this.m_Credentials = value;
            }
        }
    }
}
