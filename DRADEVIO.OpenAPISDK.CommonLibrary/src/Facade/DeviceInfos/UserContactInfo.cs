/*
 * Holds a device's administrator contact details as four plain strings: name, contact, extension
 * number and location. All start empty and are set freely through their properties.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// デバイスの管理者連絡先情報定義クラス
    /// </summary>
    public class UserContactInfo
    {
        private string m_Name;
        private string m_Contact;
        private string m_InternalPhoneNumber;
        private string m_Location;

        /// <summary>
        /// 管理者連絡先情報定義を初期化します。
        /// </summary>
        public UserContactInfo()
        {
            // Empty strings, not null, so a fresh instance can be shown or concatenated without
            // null checks.
            this.m_Name = string.Empty;
            this.m_Contact = string.Empty;
            this.m_InternalPhoneNumber = string.Empty;
            this.m_Location = string.Empty;
        }

        /// <summary>
        /// 管理者名 取得、セット
        /// </summary>
        public string Name
        {
            get
            {
                return this.m_Name;
            }
            set
            {
                // No validation or trimming: any string, including null, is stored and returned as
                // given.
                this.m_Name = value;
            }
        }

        /// <summary>
        /// デバイスの問い合わせ先 取得、セット
        /// </summary>
        public string Contact
        {
            get
            {
                return this.m_Contact;
            }
            set
            {
                this.m_Contact = value;
            }
        }

        /// <summary>
        /// 内線番号 取得、セット
        /// </summary>
        public string InternalPhoneNumber
        {
            get
            {
                return this.m_InternalPhoneNumber;
            }
            set
            {
                // Kept as a string, not a number, so leading zeros or symbols in the extension
                // stay as entered.
                this.m_InternalPhoneNumber = value;
            }
        }

        /// <summary>
        /// デバイス設置場所 取得、セット
        /// </summary>
        public string Location
        {
            get
            {
                return this.m_Location;
            }
            set
            {
                this.m_Location = value;
            }
        }
    }
}
