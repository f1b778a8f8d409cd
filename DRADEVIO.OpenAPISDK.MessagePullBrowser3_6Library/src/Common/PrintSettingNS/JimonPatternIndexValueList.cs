/*
 * Holds a list of string values as an array that XmlSerializer writes as repeated Value elements,
 * with an ArraySize count as text. Add appends by building an array one slot longer, and RemoveAt
 * builds one slot shorter, each then replacing the field. Clone copies the array element by
 * element into a new one. Equals compares the lengths first and then each position ordinally.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// The array starts null; nothing is allocated until Add or assignment.
    /// </summary>
    public class JimonPatternIndexValueList
    {
        #region メンバー変数
        /// <summary>
        /// Null and a zero-length array both mean no values, yet Equals treats them as unequal.
        /// </summary>
        private string[] m_Value;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public JimonPatternIndexValueList() { }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public JimonPatternIndexValueList Clone()
        {
            JimonPatternIndexValueList obj = new JimonPatternIndexValueList();
            if (m_Value != null)
            {
                // A new array of the same length keeps element edits through one instance's Value
                // property out of the other.
                obj.Value = new string[m_Value.Length];
                for (int i = 0; i < m_Value.Length; i++)
                {
                    obj.Value[i] = m_Value[i];
                }
            }

            return obj;
        }

        /// <summary>
        /// 指定したインスタンスと同じ情報が設定されているかを判定する。
        /// 同じ情報であった場合、Trueを返却する。
        /// 異なる情報であった場合、Falseを返却する。
        /// </summary>
        /// <param name="obj">判定するインスタンス</param>
        /// <returns>true:一致した場合 false:一致してない場合</returns>
        public bool Equals(JimonPatternIndexValueList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_Value == null && obj.Value != null)
                        || (m_Value != null && obj.Value == null))
                    {
                        return false;
                    }
                    if (m_Value != null && obj.Value != null)
                    {
                        // A length difference decides inequality before any element is compared.
                        if (m_Value.Length != obj.Value.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_Value.Length; i++)
                        {
                            // Position matters: equal values in a different order are unequal.
                            if ((m_Value[i] == null && obj.Value[i] != null)
                                || (m_Value[i] != null && obj.Value[i] == null))
                            {
                                return false;
                            }
                            if (m_Value[i] != null && obj.Value[i] != null
                                && !obj.Value[i].Equals(m_Value[i]))
                            {
                                return false;
                            }
                        }
                    }
                }
                else
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Valueを追加します。
        /// </summary>
        /// <param name="target">Value情報</param>
        /// <returns>追加した要素のインデックス</returns>
        public int Add(string target)
        {
            if (m_Value == null)
            {
                // The empty array lets the first Add go through the same copy path as later ones.
                m_Value = new string[0];
            }
            // Example: with one value "x", temp has 2 slots, "x" goes to index 0, target to index
            // 1, and 1 is returned.
            string[] temp = new string[m_Value.Length + 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                if (m_Value[i] != null)
                {
                    temp[i] = m_Value[i];
                }
            }
            temp[m_Value.Length] = target;
            m_Value = temp;
            return m_Value.Length - 1;
        }

        /// <summary>
        /// 指定したインデックスの要素を削除します。
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        public void RemoveAt(int target)
        {
            if (m_Value == null)
            {
                return;
            }
            // An index outside 0 to length minus 1 is ignored without an error.
            if (target < 0 || target >= m_Value.Length)
            {
                return;
            }
            int j = 0;
            // Example: ["x","y"] with target 1 gives ["x"]; removing from a one-element list
            // leaves a zero-length array.
            string[] newNetin = new string[m_Value.Length - 1];
            for (int i = 0; i < m_Value.Length; i++)
            {
                if (target != i)
                {
                    if (m_Value[i] != null && j < newNetin.Length)
                    {
                        newNetin[j] = m_Value[i];
                    }
                    // j increases for every kept slot, including null ones, so the remaining
                    // values keep their order.
                    j++;
                }
            }
            m_Value = newNetin;
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 配列のサイズ
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Value == null)
                {
                    return "0";
                }
                return m_Value.Length.ToString();
            }

            // The setter does nothing; it only makes the property read-write so XmlSerializer
            // writes the count, which is always computed from the array.
            set { }
        }
        /// <summary>
        /// コントロールするかの値
        /// </summary>
        [XmlElement("Value")]
        public string[] Value
        {
            // Returns and stores the array reference itself, without copying.
            get { return m_Value; }
            set { m_Value = value; }
        }
        #endregion
    }
}
