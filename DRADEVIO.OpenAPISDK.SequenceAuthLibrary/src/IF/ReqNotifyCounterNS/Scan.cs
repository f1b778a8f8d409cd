/*
 * Holds the six fields of a Scan counter record: a document count and a file size kept as strings,
 * plus four optional child objects for destinations and charges. Clone builds a new Scan through
 * the setters. Equals walks the six fields in declaration order and returns false at the first
 * mismatch. Both methods treat null as absent. Absent children stay null in the copy, and two
 * absent values compare equal.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SpecialUserChargeNS;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    /// <summary>
    ///  Scanカウンタ通知要求を表すクラスです
    /// </summary>
    public class Scan
    {
		#region メンバ変数

        /// <summary>
        /// The four object fields are optional and stay null until set; Clone and Equals skip the
        /// nested call whenever one is null.
        /// </summary>
        DestinationList m_DestinationList;
        ScanDocumentChargeList m_ScanDocumentChargeList;
        /// <summary>
        /// Kept as text rather than a number, so Equals compares exact characters: "05" and "5" are
        /// unequal.
        /// </summary>
        string m_DocumentCount;
        SpecialScanAddressChargeList m_SpecialScanAddressChargeList;
        /// <summary>
        /// Also text, not parsed; any string, including an empty one, is stored and compared as is.
        /// </summary>
        string m_FileSize;
        SpecialUserCharge m_SpecialUserCharge;

		#endregion

		#region public メソッド

        /// <summary>
        ///  Scan クラスのインスタンスを初期化する
        /// </summary>
        public Scan()
        {
            // The string fields are not set here and start as null through field defaults.
            m_DestinationList = null;
            m_ScanDocumentChargeList = null;
            m_SpecialScanAddressChargeList = null;
            m_SpecialUserCharge = null;
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>Scan、クローン後のインスタンス</returns>
        public Scan Clone()
        {
            // The list and charge children are deep-cloned when non-null. The two string fields
            // are assigned directly, since strings are immutable.
            Scan retObj = new Scan();

            // Each child's own Clone produces the copy; a null source leaves the target field
            // null, as the constructor set it.
            if (m_DestinationList != null)
            {
                retObj.DestinationList = m_DestinationList.Clone();
            }

            if (m_ScanDocumentChargeList != null)
            {
                retObj.ScanDocumentChargeList = m_ScanDocumentChargeList.Clone();
            }
            retObj.DocumentCount = m_DocumentCount;

            if (m_SpecialScanAddressChargeList != null)
            {
                retObj.SpecialScanAddressChargeList = m_SpecialScanAddressChargeList.Clone();
            }
            retObj.FileSize = m_FileSize;

            if (m_SpecialUserCharge != null)
            {
                retObj.SpecialUserCharge = m_SpecialUserCharge.Clone();
            }

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(Scan obj)
        {
            // This overload takes a Scan, so it does not override object.Equals; code that calls
            // object.Equals gets reference comparison. A null argument gives false.
            if (obj != null)
            {
                // Pattern repeated for every field: a null on exactly one side is unequal, two
                // nulls count as equal, and two non-null values defer to the other object's Equals
                // with this value as the argument.
                if ((m_DestinationList == null && obj.DestinationList != null)
                        || (m_DestinationList != null && obj.DestinationList == null))
                {
                    return false;
                }
                else if (m_DestinationList != null && obj.DestinationList != null)
                {
                    if (false == obj.DestinationList.Equals(m_DestinationList))
                    {
                        return false;
                    }
                }
                if ((m_ScanDocumentChargeList == null && obj.ScanDocumentChargeList != null)
                        || (m_ScanDocumentChargeList != null && obj.ScanDocumentChargeList == null))
                {
                    return false;
                }
                else if (m_ScanDocumentChargeList != null && obj.ScanDocumentChargeList != null)
                {
                    if (false == obj.ScanDocumentChargeList.Equals(m_ScanDocumentChargeList))
                    {
                        return false;
                    }
                }
                // string.Equals here is ordinal and case-sensitive; for example "3" and " 3"
                // differ.
                if ((m_DocumentCount == null && obj.DocumentCount != null)
                        || (m_DocumentCount != null && obj.DocumentCount == null))
                {
                    return false;
                }
                else if (m_DocumentCount != null && obj.DocumentCount != null)
                {
                    if (false == obj.DocumentCount.Equals(m_DocumentCount))
                    {
                        return false;
                    }
                }
                if ((m_SpecialScanAddressChargeList == null && obj.SpecialScanAddressChargeList != null)
                        || (m_SpecialScanAddressChargeList != null && obj.SpecialScanAddressChargeList == null))
                {
                    return false;
                }
                else if (m_SpecialScanAddressChargeList != null && obj.SpecialScanAddressChargeList != null)
                {
                    if (false == obj.SpecialScanAddressChargeList.Equals(m_SpecialScanAddressChargeList))
                    {
                        return false;
                    }
                }
                // FileSize gets the same exact text comparison, so "1024" and "1,024" do not
                // match.
                if ((m_FileSize == null && obj.FileSize != null)
                        || (m_FileSize != null && obj.FileSize == null))
                {
                    return false;
                }
                else if (m_FileSize != null && obj.FileSize != null)
                {
                    if (false == obj.FileSize.Equals(m_FileSize))
                    {
                        return false;
                    }
                }
                // Last check; a difference in any earlier field has already returned, so this
                // nested Equals runs only when the first five fields matched.
                if ((m_SpecialUserCharge == null && obj.SpecialUserCharge != null)
                        || (m_SpecialUserCharge != null && obj.SpecialUserCharge == null))
                {
                    return false;
                }
                else if (m_SpecialUserCharge != null && obj.SpecialUserCharge != null)
                {
                    if (false == obj.SpecialUserCharge.Equals(m_SpecialUserCharge))
                    {
                        return false;
                    }
                }

                // Reached only after all six fields matched; a new Scan equals another new Scan
                // because every field is null in both.
                return true;
            }

            return false;
        }
		
		#endregion

        /// <summary>
        /// 送信先数情報
        /// </summary>
       public DestinationList DestinationList
        {
            get
            {
                return m_DestinationList;
            }
            // Setters store the reference as given with no copy or check, so the caller's object
            // stays shared with this instance.
            set
            {
                m_DestinationList = value;
            }
        }
        /// <summary>
        /// 蓄積ドキュメントチャージ情報
        /// </summary>
       public ScanDocumentChargeList ScanDocumentChargeList
        {
            get
            {
                return m_ScanDocumentChargeList;
            }
            set
            {
                m_ScanDocumentChargeList = value;
            }
        }
        /// <summary>
        /// 読み込みドキュメント枚数
        /// </summary>
       public string DocumentCount
        {
            get
            {
                return m_DocumentCount;
            }
            set
            {
                m_DocumentCount = value;
            }
        }
        /// <summary>
        /// スキャン送信数情報
        /// </summary>
       public SpecialScanAddressChargeList SpecialScanAddressChargeList
        {
            get
            {
                return m_SpecialScanAddressChargeList;
            }
            set
            {
                m_SpecialScanAddressChargeList = value;
            }
        }
        /// <summary>
        /// ファイルサイズ
        /// </summary>
       public string FileSize
        {
            get
            {
                return m_FileSize;
            }
            set
            {
                m_FileSize = value;
            }
        }
        /// <summary>
        /// 特殊ユーザーチャージ情報
        /// </summary>
       public SpecialUserCharge SpecialUserCharge
        {
            get
            {
                return m_SpecialUserCharge;
            }
            set
            {
                m_SpecialUserCharge = value;
            }
        }
    }
}
