/*
 * Holds one charge entry for scanned documents. Its seven optional strings are an identifier, a
 * scan colour type, push-scan, pull-scan and network-fax values, a document count and a charge.
 * Because every field is a string, Clone only reassigns references, and the copy shares nothing
 * mutable with the source. Equals checks the seven fields in declaration order and returns false
 * at the first difference. A field that is null on both sides counts as equal.
 */
using System;
using System.Xml.Serialization;


namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyCounterNS
{
    /// <summary>
    /// 料金集中対象（スキャン文書）情報を保持するクラス。
    /// </summary>
    [Serializable]
    public class ScanDocumentCharge
    {
        //料金集中識別子
        private string m_Code;
        //読取りｶﾗｰﾀｲﾌﾟ
        private string m_ScanColorType;
        //Push Scanｼﾞｮﾌﾞ実行情報
        private string m_PushScan;
        //Pull Scan料金
        private string m_PullScan;
        //ﾈｯﾄﾜｰｸFAX料金
        private string m_NetWorkFAX;
        //文書数
        private string m_DocumentCount;
        //料金
        private string m_Charge;

        /// <summary>
        /// デフォルトコンストラクタ。
        /// フィールドを初期化する。オプション項目はnullを代入。
        /// </summary> 
        public ScanDocumentCharge()
        {
        }

        /// <summary>
        /// 自クラスのディープ・コピーを作成する。
        /// </summary>
        /// <returns>ディープ・コピーしたオブジェクト</returns>
        public ScanDocumentCharge Clone()
        {
            // The copy goes through the property setters, each of which stores its value
            // unchanged, so the clone's seven fields hold the same strings as the source.
            ScanDocumentCharge clone = new ScanDocumentCharge();
            clone.Code = m_Code;
            clone.ScanColorType = m_ScanColorType;
            clone.PushScan = m_PushScan;
            clone.PullScan = m_PullScan;
            clone.NetWorkFAX = m_NetWorkFAX;
            // Count and charge stay as text; nothing is parsed, so an empty or non-numeric value
            // is copied as it is.
            clone.DocumentCount = m_DocumentCount;
            clone.Charge = m_Charge;
            return clone;
        }

        /// <summary>
        /// 引数と自分自身の各要素を比較する。
        /// すべての要素が、いずれの値もnullである場合、もしくはすべての要素の値が一致した場合にtrueを返す。
        /// </summary>
        /// <param name="obj">自クラス</param>
        /// <returns>
        /// 語句要素が、すべてnullの場合もしくはすべての要素の値が一致した場合true。
        /// 語句要素のいずれかの値が一致しない、もしくはnullの場合false。
        /// </returns>
        public Boolean Equals(ScanDocumentCharge obj)
        {
            if (obj != null)
            {
                // Each field follows the same two steps. A null on exactly one side returns false;
                // then, when both are set, String.Equals compares them ordinally and
                // case-sensitively. Example: Code "A1" on both and ScanColorType null on both
                // pass, but PushScan "1" against null returns false at the PushScan step without
                // looking at the remaining four fields.
                if ((m_Code == null && obj.Code != null) || (m_Code != null && obj.Code == null))
                {
                    return false;
                }
                if (m_Code != null && obj.Code != null)
                {
                    // The receiver is the argument's value and the parameter is this instance's
                    // value; for ordinal string equality the result is the same either way round.
                    if (!(obj.Code.Equals(m_Code)))
                    {
                        return false;
                    }
                }
                // Colour type is compared exactly, so values differing only in letter case count
                // as different types.
                if ((m_ScanColorType == null && obj.ScanColorType != null) || (m_ScanColorType != null && obj.ScanColorType == null))
                {
                    return false;
                }
                if (m_ScanColorType != null && obj.ScanColorType != null)
                {
                    if (!(obj.ScanColorType.Equals(m_ScanColorType)))
                    {
                        return false;
                    }
                }
                if ((m_PushScan == null && obj.PushScan != null) || (m_PushScan != null && obj.PushScan == null))
                {
                    return false;
                }
                if (m_PushScan != null && obj.PushScan != null)
                {
                    if (!(obj.PushScan.Equals(m_PushScan)))
                    {
                        return false;
                    }
                }
                // Pull-scan and network-fax values are strings like the rest and follow the same
                // null-then-text rule.
                if ((m_PullScan == null && obj.PullScan != null) || (m_PullScan != null && obj.PullScan == null))
                {
                    return false;
                }
                if (m_PullScan != null && obj.PullScan != null)
                {
                    if (!(obj.PullScan.Equals(m_PullScan)))
                    {
                        return false;
                    }
                }
                if ((m_NetWorkFAX == null && obj.NetWorkFAX != null) || (m_NetWorkFAX != null && obj.NetWorkFAX == null))
                {
                    return false;
                }
                if (m_NetWorkFAX != null && obj.NetWorkFAX != null)
                {
                    if (!(obj.NetWorkFAX.Equals(m_NetWorkFAX)))
                    {
                        return false;
                    }
                }
                // Document count is compared as text, so "5" and "05" are unequal.
                if ((m_DocumentCount == null && obj.DocumentCount != null) || (m_DocumentCount != null && obj.DocumentCount == null))
                {
                    return false;
                }
                if (m_DocumentCount != null && obj.DocumentCount != null)
                {
                    if (!(obj.DocumentCount.Equals(m_DocumentCount)))
                    {
                        return false;
                    }
                }
                // Charge is the last field, so passing this check after all earlier ones means the
                // entries are equal field for field.
                if ((m_Charge == null && obj.Charge != null) || (m_Charge != null && obj.Charge == null))
                {
                    return false;
                }
                if (m_Charge != null && obj.Charge != null)
                {
                    if (!(obj.Charge.Equals(m_Charge)))
                    {
                        return false;
                    }
                }
                return true;
            }
            // A null argument always returns false, so an entry never equals null even when all of
            // its fields are null.
            return false;
        }

        /// <summary>
        /// Codeの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>料金集中識別子</value>
        public string Code
        {
            get { return m_Code; }
            set { m_Code = value; }
        }

        /// <summary>
        /// ScanColorTypeの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>読取りｶﾗｰﾀｲﾌﾟ</value>
        public string ScanColorType
        {
            get { return m_ScanColorType; }
            set { m_ScanColorType = value; }
        }

        /// <summary>
        /// PushScanの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>Push Scanｼﾞｮﾌﾞ実行情報</value>
        public string PushScan
        {
            get { return m_PushScan; }
            set { m_PushScan = value; }
        }

        /// <summary>
        /// PullScanの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>Pull Scan料金</value>
        public string PullScan
        {
            get { return m_PullScan; }
            set { m_PullScan = value; }
        }

        /// <summary>
        /// NetWorkFAXの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>ﾈｯﾄﾜｰｸFAX料金</value>
        public string NetWorkFAX
        {
            get { return m_NetWorkFAX; }
            set { m_NetWorkFAX = value; }
        }

        /// <summary>
        /// DocumentCountの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>文書数</value>
        public string DocumentCount
        {
            get { return m_DocumentCount; }
            set { m_DocumentCount = value; }
        }

        /// <summary>
        /// Chargeの値を読み取る/設定するプロパティ
        /// </summary>
        /// <value>料金</value>
        public string Charge
        {
            get { return m_Charge; }
            set { m_Charge = value; }
        }
    }
}
