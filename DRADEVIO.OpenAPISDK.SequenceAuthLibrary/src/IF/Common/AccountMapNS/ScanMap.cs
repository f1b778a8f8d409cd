/*
 * Groups the two optional parts of a scan account map, a ScanDocumentAccountList and a
 * SpecialAddressAccountList, following the ScanMap schema type in which either part may be absent.
 * Both start as null. Clone builds a deep copy by asking each present part to clone itself and
 * leaves absent parts null. Equals requires both maps to have the same parts present and each
 * present pair to compare equal through that part's own Equals. The property setters store the
 * reference they are given, so Clone is the only member here that produces a separate copy.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialAddressAccountListNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// ScanMapのオブジェクトのデータを保持するクラスです。
    /// <para>
    /// このクラスでは、ScanMapのオブジェクトのデータの初期化や、ObjectA間でのデータの共有を行う為の複製等を行います。
    /// </para>
    /// </summary>
    public class ScanMap
    {
        //	■ プロトコルスキーマ仕様
        //	ComplexTypeName : ScanMap
        //	スキーマ定義
        //	  <xs:complexType name="ScanMap">
        //	    <xs:sequence>
        //	      <xs:element name="ScanDocumentAccountList" type="ScanDocumentAccountList" minOccurs="0" maxOccurs="1"/>
        //	      <xs:element name="SpecialAddressAccountList" type="SpecialAddressAccountList" minOccurs="0" maxOccurs="1"/>
        //	    </xs:sequence>
        //	  </xs:complexType>

        #region メンバ変数

        //  <xs:element name="ScanDocumentAccountList" type="ScanDocumentAccountList" minOccurs="0" maxOccurs="1"/>
        private ScanDocumentAccountList m_ScanDocumentAccountList;
        //	<xs:element name="SpecialAddressAccountList" type="SpecialAddressAccountList" minOccurs="0" maxOccurs="1"/>
        private SpecialAddressAccountList m_SpecialAddressAccountList;

        #endregion

        #region コンストラクタ

        /// <summary>
        /// ScanMapクラスのコンストラクタです。
        /// <para>
        /// 略
        /// </para>
        /// <list type="table">
        /// <listheader><term>プロパティ名</term><description>初期化される値</description></listheader>
        /// <item><term>ScanDocumentAccountList</term><description>null</description></item>
        /// <item><term>SpecialAddressAccountList</term><description>null</description></item>
        /// </list>
        /// </summary>
        public ScanMap()
        {
            // Null stands for an absent element, and both Clone and Equals rely on that.
            m_ScanDocumentAccountList = null;
            m_SpecialAddressAccountList = null;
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
        public ScanMap Clone()
        {
            ScanMap map = new ScanMap();
            #region ScanDocumentAccountList
            // A null list is not cloned, so the copy keeps it null and Equals still sees the two
            // maps as matching.
            if (m_ScanDocumentAccountList != null)
            {
                map.ScanDocumentAccountList = m_ScanDocumentAccountList.Clone();
            }
            #endregion
            #region  SpecialAddressAccountList
            // Cloned independently of the document list, so either part can be present on its own.
            if (m_SpecialAddressAccountList != null)
            {
                map.SpecialAddressAccountList = m_SpecialAddressAccountList.Clone();
            }
            #endregion
            return map;
        }

        /// <summary>
        /// Tで指定されたオブジェクトが現在のオブジェクトに等しいかどうかを判断します。
        /// </summary>
        /// <param name="obj">現在のオブジェクトと比較するオブジェクト。</param>
        /// <returns>指定したオブジェクトが現在のオブジェクトに等しい場合は true、それ以外の場合は false。</returns>
        public bool Equals(ScanMap obj)
        {
            // An overload, not an override of Equals(object), so comparisons through object
            // references do not use it.
            if (obj != null)
            {
                // A part present in one map and absent in the other means unequal; a part absent
                // in both counts as equal.
                if (m_ScanDocumentAccountList==null && obj.ScanDocumentAccountList != null
                    || m_ScanDocumentAccountList != null && obj.ScanDocumentAccountList == null)
                {
                    return false;
                }
                // Equality of the contents is left to ScanDocumentAccountList.Equals, called on
                // the other map's list with this map's list as the argument.
                if (m_ScanDocumentAccountList != null && obj.ScanDocumentAccountList != null && obj.ScanDocumentAccountList.Equals(m_ScanDocumentAccountList) == false)
                {
                    return false;
                }
                if (m_SpecialAddressAccountList == null && obj.SpecialAddressAccountList != null
                    || m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList == null)
                {
                    return false;
                }
                // The same rule applies to the special address list: its own Equals decides, so
                // the map is only as strict as that method.
                if (m_SpecialAddressAccountList != null && obj.SpecialAddressAccountList != null && obj.SpecialAddressAccountList.Equals(m_SpecialAddressAccountList) == false)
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
        /// ScanDocumentAccountListを取得または設定します。
        /// <para>略</para>
        /// </summary>
        /// <seealso cref="ScanDocumentAccountList">ScanDocumentAccountList</seealso>
        public ScanDocumentAccountList ScanDocumentAccountList
        {
            // Hands out the list itself, so changes made through it show in this map and in
            // anything else holding the same list.
            get { return m_ScanDocumentAccountList; }
            set { m_ScanDocumentAccountList = value; }
        }

        /// <summary>
        /// SpecialAddressAccountListを取得または設定します。
        /// <para>略
        /// </para>
        /// </summary>
        /// <seealso cref="SpecialAddressAccountList">SpecialAddressAccountList</seealso>
        public SpecialAddressAccountList SpecialAddressAccountList
        {
            get { return m_SpecialAddressAccountList; }
            set { m_SpecialAddressAccountList = value; }
        }

        #endregion

    }
}
