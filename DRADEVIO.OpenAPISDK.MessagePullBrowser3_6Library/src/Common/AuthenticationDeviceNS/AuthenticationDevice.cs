/*
 * Holds five strings that describe an authentication device: whether one is installed, its product
 * and manufacturer names, its serial number and its firmware version. Clone copies all five
 * references into a new instance. Equals compares them in that order and returns false at the
 * first pair that differs. All fields are plain strings with no parsing, so Installed is kept as
 * text rather than as a boolean.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.AuthenticationDeviceNS
{
    /**
     * <summary>
     *  認証デバイス情報の設定値が格納されているクラスです。
     * </summary>
     */
    public class AuthenticationDevice
    {
        /// <summary>
        /// Every field may be null and stays null until set. Values are stored unchanged, with no
        /// trimming or case folding.
        /// </summary>
        private string m_Installed;
        private string m_Product;
        private string m_Manufacturer;
        private string m_SerialNum;
        private string m_FwVersion;

        /**
         * <summary>
         *  コンストラクタです。
         * </summary>
         */
        public AuthenticationDevice()
        {
        }

        /**
         * <summary>
         *  格納している設定値と等しいインスタンスの複製を作成します。
         * </summary>
         * <returns>作成したインスタンスのオブジェクト参照を返します。</returns>
         */
        public AuthenticationDevice Clone()
        {
            // The new instance starts with all fields null, and each field is then set through its
            // property. Because the setters only assign, this is the same as copying the fields
            // directly.
            AuthenticationDevice obj = new AuthenticationDevice();
            obj.Installed = this.m_Installed;
            obj.Product = this.m_Product;
            obj.Manufacturer = this.m_Manufacturer;
            obj.SerialNum = this.m_SerialNum;
            obj.FwVersion = this.m_FwVersion;
            return obj;
        }

        /**
         * <summary>
         *  指定した AuthenticationDevice が現在の AuthenticationDevice に等しいかどうかを判断します。
         * </summary>
         * <param name="obj">指定する AuthenticationDevice 。</param>
         * <returns>
         *  true：等しい。<br/>
         *  false：等しくない。
         * </returns>
         */
        public bool Equals(AuthenticationDevice obj)
        {
            // A null argument gives false. Each block below passes when both sides are null or
            // both hold equal strings.
            if (obj != null)
            {
                // Installed is compared ordinally, so "true" and "True" differ.
                if ((this.m_Installed == null && obj.Installed != null) || (this.m_Installed != null && obj.Installed == null))
                {
                    return false;
                }
                else if (this.m_Installed != null && obj.Installed != null && !obj.Installed.Equals(this.m_Installed))
                {
                    return false;
                }

                // Example: two devices with equal Installed but Product "X1" and "X2" stop here
                // with false, and the later three fields are never examined.
                if ((this.m_Product == null && obj.Product != null) || (this.m_Product != null && obj.Product == null))
                {
                    return false;
                }
                else if (this.m_Product != null && obj.Product != null && !obj.Product.Equals(this.m_Product))
                {
                    return false;
                }

                // Manufacturer follows the same rule: null matches only null, and text must match
                // exactly.
                if ((this.m_Manufacturer == null && obj.Manufacturer != null) || (this.m_Manufacturer != null && obj.Manufacturer == null))
                {
                    return false;
                }
                else if (this.m_Manufacturer != null && obj.Manufacturer != null && !obj.Manufacturer.Equals(this.m_Manufacturer))
                {
                    return false;
                }

                // SerialNum gets no trimming, so "123 " and "123" are different values.
                if ((this.m_SerialNum == null && obj.SerialNum != null) || (this.m_SerialNum != null && obj.SerialNum == null))
                {
                    return false;
                }
                else if (this.m_SerialNum != null && obj.SerialNum != null && !obj.SerialNum.Equals(this.m_SerialNum))
                {
                    return false;
                }

                // FwVersion is compared as text, so "1.0" and "1.00" are not equal.
                if ((this.m_FwVersion == null && obj.FwVersion != null) || (this.m_FwVersion != null && obj.FwVersion == null))
                {
                    return false;
                }
                else if (this.m_FwVersion != null && obj.FwVersion != null && !obj.FwVersion.Equals(this.m_FwVersion))
                {
                    return false;
                }

                // Reached only when all five fields matched, and a pair of nulls counts as a
                // match.
                return true;
            }

            return false;
        }

        /**
         * <summary>
         *  認証デバイスの有無の取得/設定を行います。
         * </summary>
         */
        public string Installed
        {
            get
            {
                return m_Installed;
            }
            set
            {
                m_Installed = value;
            }
        }

        /**
         * <summary>
         *  型名称の取得/設定を行います。
         * </summary>
         */
        public string Product
        {
            get
            {
                return m_Product;
            }
            set
            {
                m_Product = value;
            }
        }

        /**
         * <summary>
         *  製造会社の取得/設定を行います。
         * </summary>
         */
        public string Manufacturer
        {
            get
            {
                return m_Manufacturer;
            }
            set
            {
                m_Manufacturer = value;
            }
        }

        /**
         * <summary>
         *  シリアル番号の取得/設定を行います。
         * </summary>
         */
        public string SerialNum
        {
            get
            {
                return m_SerialNum;
            }
            set
            {
                m_SerialNum = value;
            }
        }

        /**
         * <summary>
         *  ファームのバージョンの取得/設定を行います。
         * </summary>
         */
        public string FwVersion
        {
            get
            {
                return m_FwVersion;
            }
            set
            {
                m_FwVersion = value;
            }
        }

    }
}
