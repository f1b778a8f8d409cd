/*
 * Holds the IPAddress and MacAddress strings of a message header's address block. XML conversion
 * is handed to DataModelsBase, and the class adds a field-by-field Clone and a null-aware Equals
 * overload.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.AddressInfoNS
{
    /// <summary>
    /// Msgpullヘッダ部 AddressInfo要素
    /// </summary>
    public class AddressInfo : CommonLibrary.IF.DataModelsBase
    {
        /// <summary>
        /// 宛先として任意のデバイスを示すConst文字列
        /// </summary>
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

        /// <summary>
        /// Msgpullヘッダ部 IPAdress要素
        /// </summary>
        private string m_IPAddress;

        /// <summary>
        /// Msgpullヘッダ部 MacAdress要素
        /// </summary>
        private string m_MacAddress;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public AddressInfo()
            : base()
        {
        }

        /// <summary>
        /// XMLシリアライズ
        /// </summary>
        /// <returns>シリアライズ後XML文字列</returns>
        public string XmlSerialize()
        {
            // The output format is whatever DataModelsBase.XmlSerialize produces; nothing is added
            // here.
            return base.XmlSerialize();
        }

        /// <summary>
        /// XMLデシリアライズ
        /// </summary>
        /// <param name="s">デシリアライズ対象のXML文字列</param>
        /// <returns>デシリアライズ後のAddressInfoインスタンス</returns>
        public AddressInfo XmlDeserialize(string s)
        {
            // The base result is cast to AddressInfo. A result of another type throws
            // InvalidCastException, and a null result passes through as null.
            return (AddressInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// オブジェクトのコピーを取得する
        /// </summary>
        /// <returns>オブジェクトのコピー</returns>
        public AddressInfo Clone()
        {
            // Strings are immutable, so copying the two references gives a fully independent copy.
            AddressInfo ret = new AddressInfo();
            ret.IPAddress = this.m_IPAddress;
            ret.MacAddress = this.m_MacAddress;

            return ret;
        }

        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <returns>true:等しい false:等しくない</returns>
        public bool Equals(AddressInfo obj)
        {
            // A null argument gives false. In each field, two nulls count as equal and a null
            // against a value does not.
            if (obj != null)
            {
                // IPAddressの比較
                if (((this.m_IPAddress == null) && (obj.IPAddress != null))
                    || ((this.m_IPAddress != null) && (obj.IPAddress == null)))
                {
                    return false;
                }
                else if ((this.m_IPAddress != null) && (obj.IPAddress != null))
                {
                    // Ordinal, case-sensitive comparison, so "AA" and "aa" differ.
                    if (!obj.IPAddress.Equals(this.m_IPAddress))
                    {
                        return false;
                    }
                }

                // MacAddressの比較
                if (((this.m_MacAddress == null) && (obj.MacAddress != null))
                    || ((this.m_MacAddress != null) && (obj.MacAddress == null)))
                {
                    return false;
                }
                else if ((this.m_MacAddress != null) && (obj.MacAddress != null))
                {
                    if (!obj.MacAddress.Equals(this.m_MacAddress))
                    {
                        return false;
                    }
                }

                // This overload does not override object.Equals, so it applies only where the
                // argument's static type is AddressInfo.
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// プロパティ
        /// IPAddress要素
        /// </summary>
        public string IPAddress
        {
            get
            {
                return m_IPAddress;
            }

            set
            {
                m_IPAddress = value;
            }
        }

        /// <summary>
        /// プロパティ
        /// MacAddress要素
        /// </summary>
        public string MacAddress
        {
            get
            {
                return m_MacAddress;
            }

            set
            {
                m_MacAddress = value;
            }
        }
    }
}
