/*
 * Holds a list of page stamp cover mode names as a string array that XmlSerializer writes as
 * repeated PageStampCoverMode elements, with an ArraySize count as text. Add and RemoveAt never
 * change the array in place; they allocate a new one, one slot longer or shorter, copy the kept
 * strings over and replace the field. Clone copies the array into a new one of the same length.
 * Equals compares the lengths first, then each position ordinally.
 */
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// The array stays null until the first Add or assignment.
    /// </summary>
    public class PageStampCoverModeList
    {
        #region メンバー変数
        /// <summary>
        /// A null array and a zero-length array both hold no modes, but Equals reports them as
        /// different.
        /// </summary>
        private string[] m_PageStampCoverMode;
        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PageStampCoverModeList() { }
        #endregion

        #region 公開メソッド
        /// <summary>
        /// クローンを作成します。
        /// </summary>
        /// <returns>クローン</returns>
        public PageStampCoverModeList Clone()
        {
            PageStampCoverModeList obj = new PageStampCoverModeList();
            if (m_PageStampCoverMode != null)
            {
                // Allocating a new array keeps element assignments made through one instance's
                // property from appearing in the clone.
                obj.PageStampCoverMode = new string[m_PageStampCoverMode.Length];
                for (int i = 0; i < m_PageStampCoverMode.Length; i++)
                {
                    obj.PageStampCoverMode[i] = m_PageStampCoverMode[i];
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
        public bool Equals(PageStampCoverModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_PageStampCoverMode == null && obj.PageStampCoverMode != null)
                        || (m_PageStampCoverMode != null && obj.PageStampCoverMode == null))
                    {
                        return false;
                    }
                    if (m_PageStampCoverMode != null && obj.PageStampCoverMode != null)
                    {
                        // Different lengths return false before any element is compared.
                        if (m_PageStampCoverMode.Length != obj.PageStampCoverMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_PageStampCoverMode.Length; i++)
                        {
                            // A null entry matches only a null entry at the same index.
                            if ((m_PageStampCoverMode[i] == null && obj.PageStampCoverMode[i] != null)
                                || (m_PageStampCoverMode[i] != null && obj.PageStampCoverMode[i] == null))
                            {
                                return false;
                            }
                            // Ordinal, case-sensitive comparison, so the same modes in another
                            // order or letter case are unequal.
                            if (m_PageStampCoverMode[i] != null && obj.PageStampCoverMode[i] != null
                                && !obj.PageStampCoverMode[i].Equals(m_PageStampCoverMode[i]))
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
        /// PageStampCoverモードを追加します。
        /// </summary>
        /// <param name="target">PageStampCoverモード名</param>
        /// <returns>追加した要素のインデックス</returns>
        public int Add(string target)
        {
            if (m_PageStampCoverMode == null)
            {
                // Starting from an empty array lets the first Add reuse the general copy logic.
                m_PageStampCoverMode = new string[0];
            }
            // Example: with 3 modes, temp has 4 slots, the 3 modes keep indexes 0 to 2, target
            // goes to index 3, and 3 is returned.
            string[] temp = new string[m_PageStampCoverMode.Length + 1];
            for (int i = 0; i < m_PageStampCoverMode.Length; i++)
            {
                if (m_PageStampCoverMode[i] != null)
                {
                    temp[i] = m_PageStampCoverMode[i];
                }
            }
            temp[m_PageStampCoverMode.Length] = target;
            m_PageStampCoverMode = temp;
            return m_PageStampCoverMode.Length - 1;
        }

        /// <summary>
        /// 指定したインデックスの要素を削除します。
        /// </summary>
        /// <param name="target">削除する要素のインデックス</param>
        public void RemoveAt(int target)
        {
            if (m_PageStampCoverMode == null)
            {
                return;
            }
            // Negative or too-large indexes leave the list unchanged and raise no error.
            if (target < 0 || target >= m_PageStampCoverMode.Length)
            {
                return;
            }
            int j = 0;
            // Example: 3 modes with target 2 gives the first two modes in a 2-slot array; removing
            // the only mode leaves a zero-length array rather than null.
            string[] newNetin = new string[m_PageStampCoverMode.Length - 1];
            for (int i = 0; i < m_PageStampCoverMode.Length; i++)
            {
                if (target != i)
                {
                    if (m_PageStampCoverMode[i] != null && j < newNetin.Length)
                    {
                        newNetin[j] = m_PageStampCoverMode[i];
                    }
                    // j moves past each kept slot, null or not, so entries after the removed one
                    // shift down by one.
                    j++;
                }
            }
            m_PageStampCoverMode = newNetin;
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
                if (m_PageStampCoverMode == null)
                {
                    return "0";
                }
                return m_PageStampCoverMode.Length.ToString();
            }

            // XmlSerializer writes only read-write properties, so this empty setter lets the count
            // be serialized while any value read back is ignored.
            set { }
        }
        /// <summary>
        /// PageStampCoverモード名
        /// </summary>
        [XmlElement("PageStampCoverMode")]
        public string[] PageStampCoverMode
        {
            // Exposes the live array; assignment stores the caller's array without copying.
            get { return m_PageStampCoverMode; }
            set { m_PageStampCoverMode = value; }
        }
        #endregion
    }
}
