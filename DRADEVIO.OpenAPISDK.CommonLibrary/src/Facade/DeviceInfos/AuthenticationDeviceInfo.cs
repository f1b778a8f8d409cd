/*
 * Describes a device's authentication board as a read-only value: either installed, with product,
 * manufacturer, serial number and firmware version, or absent. The constructor used decides the
 * Installed flag, and nothing can change the fields afterwards.
 */
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary;

namespace DRADEVIO.OpenAPISDK.CommonLibrary.Facade.DeviceInfos
{
    /// <summary>
    /// 認証ボードがインストールされているかどうかと、インストールされている場合は認証ボードのデバイス情報を定義したクラス
    /// </summary>
    public class AuthenticationDeviceInfo
    {
        /// <summary>
        /// Set only by the constructors: true from the four-argument one, false from the
        /// parameterless one.
        /// </summary>
        private bool m_Installed;
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNo;
        private string m_FirmwareVersion;

        /// <summary>
        /// 認証ボードがインストールされておりデバイス情報を取得し値を持つインスタンスを初期化します。
        /// </summary>
        /// <param name="product">製品名</param>
        /// <param name="manufacturer">製造メーカ名</param>
        /// <param name="serialNo">シリアル</param>
        /// <param name="firmwareVersion">機器ファームウェアバージョン</param>
        public AuthenticationDeviceInfo(string product, string manufacturer, string serialNo, string firmwareVersion)
        {
            // The strings are stored as passed, with no null or empty check, so a caller passing
            // null gets null back from the getters.
            this.m_Installed = true;
            this.m_Product = product;
            this.m_Manufacturer = manufacturer;
            this.m_SerialNo = serialNo;
            this.m_FirmwareVersion = firmwareVersion;
        }

        /// <summary>
        /// 認証ボードがインストールされていないことを示すインスタンスを初期化します。
        /// </summary>
        public AuthenticationDeviceInfo()
        {
            this.m_Installed = false;
            // Empty strings rather than null let callers read the details of a missing board
            // without a null check; Installed is what tells absence apart from an installed board
            // that reported empty fields.
            this.m_Product = string.Empty;
            this.m_Manufacturer = string.Empty;
            this.m_SerialNo = string.Empty;
            this.m_FirmwareVersion = string.Empty;
        }

        /// <summary>
        /// 認証ボードがインストールされているならtrue、無いならfalse
        /// </summary>
        public bool Installed
        {
            get
            {
                return this.m_Installed;
            }
        }

        /// <summary>
        /// 認証ボードの製品名
        /// </summary>
        public string Product
        {
            get
            {
                return this.m_Product;
            }
        }

        /// <summary>
        /// 認証ボードの製造メーカ名
        /// </summary>
        public string Manufacturer
        {
            get
            {
                return this.m_Manufacturer;
            }
        }

        /// <summary>
        /// 認証ボードのシリアル
        /// </summary>
        public string SerialNo
        {
            get
            {
                return this.m_SerialNo;
            }
        }

        /// <summary>
        /// 認証ボードのファームウェアバージョン
        /// </summary>
        public string FirmwareVersion
        {
            get
            {
                return this.m_FirmwareVersion;
            }
        }
    }
}
