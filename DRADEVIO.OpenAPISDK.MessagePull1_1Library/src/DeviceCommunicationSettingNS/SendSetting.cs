/*
 * Groups three value settings with three optional nested setting objects that shape requests sent
 * to a device. Clone copies Port, Ssl and Timeout directly and copies each present nested object
 * through its own Clone, leaving absent ones null. Equals compares the value fields first, then
 * each nested object with null-aware checks, and stops at the first difference.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS
{
    /// <summary>
    /// 送信設定
    /// </summary>
    public class SendSetting
    {
        /// <summary>
        /// 装置へのリクエストに使用するポート
        /// </summary>
        private int m_Port;
        /// <summary>
        /// Https通信するかどうか
        /// </summary>
        private bool m_Ssl;
        /// <summary>
        /// リクエストタイムアウト（ミリ秒）
        /// </summary>
        private int m_Timeout;
        /// <summary>
        /// OpenAPIバージョン
        /// </summary>
        private OpenAPIVersion m_OpenAPIVersion;
        /// <summary>
        /// OpenAPI認証情報
        /// </summary>
        private OpenAPIAuthentication m_OpenAPIAuthentication;
        /// <summary>
        /// プロキシ設定
        /// </summary>
        private ProxySetting m_ProxySetting;

        /// <summary>
        /// Only the nested objects are set explicitly. Port and Timeout start at 0 and Ssl at
        /// false, so an instance that is never configured holds a zero port and a zero timeout.
        /// </summary>
        public SendSetting() {
            m_OpenAPIVersion = null;
            m_OpenAPIAuthentication = null;
            m_ProxySetting = null;
        }

        public SendSetting Clone() {
            // The value fields are copied as values, so changing Port or Timeout on the clone
            // never affects the original.
            SendSetting ret = new SendSetting();
            ret.Port = this.m_Port;
            ret.Ssl = this.m_Ssl;
            ret.Timeout = this.m_Timeout;
            // Nested objects are copied only when present. A missing version, authentication or
            // proxy object stays null in the clone rather than becoming an empty object.
            if (this.m_OpenAPIVersion != null) {
                ret.OpenAPIVersion = this.m_OpenAPIVersion.Clone();
            }
            if (this.m_OpenAPIAuthentication != null) {
                ret.OpenAPIAuthentication = this.m_OpenAPIAuthentication.Clone();
            }
            if (this.m_ProxySetting != null) {
                ret.ProxySetting = this.m_ProxySetting.Clone();
            }
            return ret;
        }

        public Boolean Equals(SendSetting obj) {
            // A null argument returns false. Port, Ssl and Timeout are compared by value first,
            // so, for example, Port 443 against 8443 fails before any nested object is examined.
            if (obj != null) {
                if (!obj.Port.Equals(this.m_Port)) {
                    return false;
                }
                if (!obj.Ssl.Equals(this.m_Ssl)) {
                    return false;
                }
                if (!obj.Timeout.Equals(this.m_Timeout)) {
                    return false;
                }
                // Each nested object must be absent on both sides or present on both. When both
                // are present, obj's object is asked to compare itself with this one's, so the
                // nested type's Equals decides the result.
                if ((m_OpenAPIVersion == null && obj.OpenAPIVersion != null) ||
                    (m_OpenAPIVersion != null && obj.OpenAPIVersion == null)) {
                    return false;
                }
                if ((m_OpenAPIVersion != null && obj.OpenAPIVersion != null) &&
                    (!obj.OpenAPIVersion.Equals(m_OpenAPIVersion))) {
                    return false;
                }
                if ((m_OpenAPIAuthentication == null && obj.OpenAPIAuthentication != null) ||
                    (m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication == null)) {
                    return false;
                }
                if ((m_OpenAPIAuthentication != null && obj.OpenAPIAuthentication != null) &&
                    (!obj.OpenAPIAuthentication.Equals(m_OpenAPIAuthentication))) {
                    return false;
                }
                if ((m_ProxySetting == null && obj.ProxySetting != null) ||
                    (m_ProxySetting != null && obj.ProxySetting == null)) {
                    return false;
                }
                if ((m_ProxySetting != null && obj.ProxySetting != null) &&
                    (!obj.ProxySetting.Equals(m_ProxySetting))) {
                    return false;
                }
                return true;
            }
            return false;
        }

        #region Public Properties(1)
        /// <summary>
        /// 装置へのリクエストに使用するポートを取得・設定する。
        /// </summary>
        public int Port {
            set { m_Port = value; }
            get { return m_Port; }
        }
        /// <summary>
        /// Https通信するかどうか（true:https、false:http）を取得・設定する。
        /// </summary>
        public bool Ssl {
            set { m_Ssl = value; }
            get { return m_Ssl; }
        }
        /// <summary>
        /// リクエストタイムアウト（単位：ミリ秒）を取得・設定する。
        /// </summary>
        public int Timeout {
            // Stored exactly as given with no range check, so zero or negative values are kept.
            set { m_Timeout = value; }
            get { return m_Timeout; }
        }
        /// <summary>
        /// OpenAPIバージョンを取得・設定する。
        /// </summary>
        public OpenAPIVersion OpenAPIVersion {
            set { m_OpenAPIVersion = value; }
            get { return m_OpenAPIVersion; }
        }
        /// <summary>
        /// OpenAPI認証情報
        /// </summary>
        public OpenAPIAuthentication OpenAPIAuthentication {
            set { m_OpenAPIAuthentication = value; }
            get { return m_OpenAPIAuthentication; }}
        /// <summary>
        /// プロキシ設定を取得・設定する。
        /// </summary>
        public ProxySetting ProxySetting {
            set { m_ProxySetting = value; }
            get { return m_ProxySetting; }
        }
        #endregion Public Properties
    }
}
