/*
 * Holds a list of date stamp position mode names as a string array that XmlSerializer writes as
 * repeated DatePositionMode elements, with an ArraySize count as text. Add and RemoveAt replace
 * the array with a new one that is one slot longer or shorter, copying the surviving strings over.
 * Clone copies the array into a new one of the same length. Equals compares the lengths first,
 * then each position ordinally.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// No constructor logic: the array stays null until Add or assignment.
    /// </summary>
    public class DatePositionModeList
    {
        #region メンバー変数
        /// <summary>
        /// Null and a zero-length array both hold no modes, but Equals treats them as different.
        /// </summary>
        private string[] m_DatePositionMode;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DatePositionModeList() { }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public DatePositionModeList Clone()
        {
            DatePositionModeList obj = new DatePositionModeList();
            if (m_DatePositionMode != null)
            {
                // A fresh array means that setting an element through one instance's
                // DatePositionMode property does not show in the other; the strings themselves are
                // shared because they are immutable.
                obj.DatePositionMode = new string[m_DatePositionMode.Length];
                for (int i = 0; i < m_DatePositionMode.Length; i++)
                {
                    obj.DatePositionMode[i] = m_DatePositionMode[i];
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
        public bool Equals(DatePositionModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_DatePositionMode == null && obj.DatePositionMode != null)
                        || (m_DatePositionMode != null && obj.DatePositionMode == null))
                    {
                        return false;
                    }
                    if (m_DatePositionMode != null && obj.DatePositionMode != null)
                    {
                        // Arrays of different length are unequal without any element being
                        // compared.
                        if (m_DatePositionMode.Length != obj.DatePositionMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_DatePositionMode.Length; i++)
                        {
                            // Order matters, so the same modes in a different order compare as
                            // unequal.
                            if ((m_DatePositionMode[i] == null && obj.DatePositionMode[i] != null)
                                || (m_DatePositionMode[i] != null && obj.DatePositionMode[i] == null))
                            {
                                return false;
                            }
                            // Ordinal, case-sensitive string comparison.
                            if (m_DatePositionMode[i] != null && obj.DatePositionMode[i] != null
                                && !obj.DatePositionMode[i].Equals(m_DatePositionMode[i]))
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
        /// DatePositionモードを追加します。
        /// </summary>
        /// <param name="target">DatePosition情報</param>
        /// <returns>追加した要素のインデックス</returns>
        public int Add(string target)
        {
            // Creating an empty array first lets the copy below handle the very first Add.
            if (m_DatePositionMode == null)
            {
                m_DatePositionMode = new string[0];
            }
            // Example: with ["A","B"], temp has 3 slots and gets "A" and "B", then target goes to
            // index 2 and 2 is returned. A null target is stored as a null entry.
            string[] temp = new string[m_DatePositionMode.Length + 1];
            for (int i = 0; i < m_DatePositionMode.Length; i++)
            {
                if (m_DatePositionMode[i] != null)
                {
                    temp[i] = m_DatePositionMode[i];
                }
            }
            temp[m_DatePositionMode.Length] = target;
            m_DatePositionMode = temp;
            return m_DatePositionMode.Length - 1;
        }

        /// <summary>
        /// 指定したインデックスの要素を削除します。
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        public void RemoveAt(int target)
        {
            if (m_DatePositionMode == null)
            {
                return;
            }
            // Indexes below 0, or at or past the length, are ignored silently.
            if (target < 0 || target >= m_DatePositionMode.Length)
            {
                return;
            }
            int j = 0;
            // Example: ["A","B","C"] with target 0 gives ["B","C"]. Removing the last remaining
            // entry leaves a zero-length array, not null.
            string[] newNetin = new string[m_DatePositionMode.Length - 1];
            for (int i = 0; i < m_DatePositionMode.Length; i++)
            {
                if (target != i)
                {
                    if (m_DatePositionMode[i] != null && j < newNetin.Length)
                    {
                        newNetin[j] = m_DatePositionMode[i];
                    }
                    // j counts every kept slot, null entries included, so entries after the
                    // removed one shift down by exactly one.
                    j++;
                }
            }
            m_DatePositionMode = newNetin;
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
                if (m_DatePositionMode == null)
                {
                    return "0";
                }
                return m_DatePositionMode.Length.ToString();
            }

            // XmlSerializer writes only read-write properties, so the empty setter lets the count
            // be serialized while any incoming value is dropped.
            set { }
        }
        /// <summary>
        /// 日付スタンプを印刷する位置のモード
        /// </summary>
        [XmlElement("DatePositionMode")]
        public string[] DatePositionMode
        {
            // Returns the live array; assignment stores the caller's array without copying.
            get { return m_DatePositionMode; }
            set { m_DatePositionMode = value; }
        }
        #endregion
    }
}
