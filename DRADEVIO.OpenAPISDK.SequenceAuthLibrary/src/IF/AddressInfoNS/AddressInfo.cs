/*
 * A data model with an optional IP address and an optional MAC address, both null until set, that
 * follows the AddressInfo XML schema type. XML conversion goes through the DataModelsBase methods,
 * which are hidden here only to give typed results. Clone copies both strings. Equals compares the
 * two addresses field by field, treating two nulls as equal and a null against a value as
 * different.
 */
using System;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.AddressInfoNS
{
    /// <summary>
    /// AddressInfoのオブジェクトのデータを保持するクラスです。
    /// <para>
    /// このクラスでは、AddressInfoのオブジェクトのデータの初期化や、ObjectA間でのデータの共有を行う為の複製等を行います。
    /// </para>
    /// </summary>
    public class AddressInfo : DataModelsBase
    {
        public const string ANY_DEVICE = "_@_ANY_DEVICE_@_";

        //ComplexTypeName : AddressInfo
        //スキーマ定義
        //<xs:complexType name="AddressInfo">
        //    <xs:sequence>
        //        <xs:element name="IPAddress" minOccurs="0" maxOccurs="1" type="xs:string"/>
        //        <xs:element name="MacAddress" minOccurs="0" maxOccurs="1" type="xs:string"/>
        //    </xs:sequence>
        //</xs:complexType>
        #region メンバ変数

        private String m_IPAddress;
        private String m_MacAddress;
        #endregion

        #region コンストラクタ

        /// <summary>
        /// AddressInfoクラスのコンストラクタです。
        /// <para>
        /// 略
        /// </para>
        /// <list type="table">
        /// <listheader><term>プロパティ名</term><description>初期化される値</description></listheader>
        /// <item><term>IPAddress</term><description>null</description></item>
        /// <item><term>MacAddress</term><description>null</description></item>
        /// </list>
        /// </summary>
        public AddressInfo()
        {
        }
        #endregion

        #region XMLシリアライズ・デシリアライズ

        /// <summary>
        /// AddressInfoのXMLシリアライズを行う関数です。
        /// </summary>
        /// <returns>string型のシリアライズしたXML文字列</returns>
        ///<seealso cref="XmlSerialize"/>
        public new String XmlSerialize()
        {
            // Hides the base method rather than overriding it, so a call through a DataModelsBase
            // reference runs the base version directly; the output is the same either way.
            return base.XmlSerialize();
        }

        /// <summary>
        /// AddressInfoのXMLデシリアライズを行う関数です。
        /// </summary>
        /// <returns>生成したAddressInfo</returns>
        ///<seealso cref="XmlDeserialize"/>
        public new AddressInfo XmlDeserialize(String s)
        {
            // Casts whatever the base deserializer returns: a null result stays null, and an
            // object of any other type throws InvalidCastException.
            return (AddressInfo)base.XmlDeserialize(s);
        }

        #endregion

        #region メソッド

        /// <summary>
        /// インスタンスの複製を行い、取得します。
        /// <para>
        /// ポインタの違う同一データのインスタンスを作成する場合に使用します。
        /// </para>
        /// </summary>
        /// <returns>複製されたインスタンス</returns>
        public AddressInfo Clone()
        {
            AddressInfo info = new AddressInfo();
            #region IPAddress
            // Copying the references is enough, because strings are immutable.
            info.IPAddress = m_IPAddress;
            #endregion
            #region MacAddress
            info.MacAddress = m_MacAddress;
            #endregion
            return info;
        }

        /// <summary>
        /// Tで指定されたオブジェクトが現在のオブジェクトに等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">現在のオブジェクトと比較するオブジェクト。</param>
        /// <returns>指定したオブジェクトが現在のオブジェクトに等しい場合は true、それ以外の場合は false。</returns>
        public bool Equals(AddressInfo obj)
        {
            // This is an overload, not an override of Equals(object), so code that compares
            // through an object reference does not reach it.
            if (obj != null)
            {
                // Exactly one side null means unequal; both sides null falls through as equal for
                // this field.
                if (m_IPAddress == null && obj.IPAddress != null || m_IPAddress != null && obj.IPAddress == null)
                {
                    return false;
                }
                if (m_IPAddress != null && obj.IPAddress != null && obj.IPAddress.Equals(m_IPAddress) == false)
                {
                    return false;
                }
                if (m_MacAddress == null && obj.MacAddress != null || m_MacAddress != null && obj.MacAddress == null)
                {
                    return false;
                }
                // String.Equals compares ordinally, so "00:AA:BB:CC:DD:EE" and "00:aa:bb:cc:dd:ee"
                // count as different.
                if (m_MacAddress != null && obj.MacAddress != null && obj.MacAddress.Equals(m_MacAddress) == false)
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
        #endregion

        #region プロパティ

        /// <summary>
        /// IPAddressを取得または設定します。
        /// <para>
        /// IPV4形式 192.0.2.123
        /// </para>
        /// </summary>
        public String IPAddress
        {
            get { return m_IPAddress; }
            set { m_IPAddress = value; }
        }
        /// <summary>
        /// MacAddressを取得または設定します。
        /// <para>
        /// 00:aa:bb:cc:dd:ee
        /// </para>
        /// </summary>
        public String MacAddress
        {
            get { return m_MacAddress; }
            set { m_MacAddress = value; }
        }

        #endregion
    }
}
