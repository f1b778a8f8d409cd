/*
 * Keeps an ordered array of copy-guard mode strings, any of which may be null, and offers copy,
 * element-wise equality, append and remove-by-index. Because the elements are strings, every copy
 * step shares the references rather than cloning. Add and RemoveAt each build a new array one slot
 * longer or shorter. ArraySize derives the count as text and ignores assignments. The XmlElement
 * attribute on CopyGuardMode makes XmlSerializer write one CopyGuardMode element per entry with no
 * wrapping element.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    using System.Xml.Serialization;

    /// <summary>
    /// CopyGuardModeListの説明
    /// </summary>
    public class CopyGuardModeList
    {
        /// <summary>
        /// 印刷する際の保護するかどうかの項目リスト／ログ取得時に記録される
        /// 値はCopyGuardModeで定義されている
        /// </summary>
        private string[] m_CopyGuardMode;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public CopyGuardModeList()
        {
        }

        /// <summary>
        /// 複製
        /// </summary>
        /// <returns>複製しました。</returns>
        public CopyGuardModeList Clone()
        {
            // A source with a null array gives a copy with a null array, not an empty one.
            CopyGuardModeList tmp = new CopyGuardModeList();
            if (m_CopyGuardMode != null)
            {
                // Copying into a new array of the same length means later Add or RemoveAt calls on
                // one list leave the other untouched.
                tmp.CopyGuardMode = new string[m_CopyGuardMode.Length];
                for (int i = 0; i < m_CopyGuardMode.Length; i++)
                {
                    tmp.CopyGuardMode[i] = m_CopyGuardMode[i];
                }
            }

            return tmp;
        }

        /// <summary>
        /// Euqalしたメソッド
        /// </summary>
        /// <param name="obj">非較対象オブジェクト</param>
        /// <returns>true:同じ false:違う</returns>
        public bool Equals(CopyGuardModeList obj)
        {
            // The lists are equal when both arrays are null, or when they match in length and in
            // each position, with null entries matching only null.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and an empty array are unequal, although ArraySize shows "0"
                    // for each.
                    if ((m_CopyGuardMode == null && obj.CopyGuardMode != null)
                        || (m_CopyGuardMode != null && obj.CopyGuardMode == null))
                    {
                        return false;
                    }
                    else if (m_CopyGuardMode != null && obj.CopyGuardMode != null)
                    {
                        // Checking the lengths first keeps the loop inside the bounds of
                        // obj.CopyGuardMode.
                        if (m_CopyGuardMode.Length != obj.CopyGuardMode.Length)
                        {
                            return false;
                        }

                        // Entries compare ordinally and in order. Example: ["A", "B"] against
                        // ["B", "A"] fails at index 0, and "a" against "A" also fails.
                        for (int i = 0; i < m_CopyGuardMode.Length; i++)
                        {
                            if ((m_CopyGuardMode[i] == null && obj.CopyGuardMode[i] != null)
                                || (m_CopyGuardMode[i] != null && obj.CopyGuardMode[i] == null))
                            {
                                return false;
                            }
                            else if ((m_CopyGuardMode[i] != null && obj.CopyGuardMode[i] != null)
                                && !obj.CopyGuardMode[i].Equals(m_CopyGuardMode[i]))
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

                // Reached when both arrays are null or every position matched.
                return true;
            }

            // A null argument is never equal.
            return false;
        }

        /// <summary>
        /// Add array of CopyGuardMode
        /// </summary>
        /// <param name="target">target CopyGuardMode</param>
        /// <returns>vector of added element</returns>
        public int Add(string target)
        {
            // The first Add on a null array starts from an empty one, so the first index returned
            // is 0.
            if (m_CopyGuardMode == null)
            {
                m_CopyGuardMode = new string[0];
            }

            // The array grows one slot per call, and all existing entries are recopied every time.
            string[] tmp = new string[m_CopyGuardMode.Length + 1];

            for (int i = 0; i < m_CopyGuardMode.Length; i++)
            {
                if (m_CopyGuardMode[i] != null)
                {
                    tmp[i] = m_CopyGuardMode[i];
                }
            }

            // target is stored as given; a null string is accepted and becomes a null entry.
            tmp[m_CopyGuardMode.Length] = target;
            m_CopyGuardMode = tmp;

            // Returns the new entry's index. Example: the third Add returns 2.
            return m_CopyGuardMode.Length - 1;
        }

        /// <summary>
        /// Remove element from RemoveAt
        /// </summary>
        /// <param name="target">removed index</param>
        public void RemoveAt(int target)
        {
            // There is nothing to remove when no array exists.
            if (m_CopyGuardMode == null)
            {
                return;
            }

            // Out-of-range indexes, including negative ones, are ignored without an exception.
            if (target < 0 || target >= m_CopyGuardMode.Length)
            {
                return;
            }

            int index = 0;
            // Example: RemoveAt(0) on ["A", "B"] allocates one slot. i=0 is skipped and i=1 writes
            // "B" to slot 0.
            string[] tmp = new string[m_CopyGuardMode.Length - 1];
            for (int i = 0; i < m_CopyGuardMode.Length; i++)
            {
                if (target != i)
                {
                    if (m_CopyGuardMode[i] != null && index < tmp.Length)
                    {
                        tmp[index] = m_CopyGuardMode[i];
                    }

                    // index advances even for null entries, so the entries after them keep their
                    // order.
                    index++;
                }
            }

            // Removing the only entry leaves an empty array rather than null.
            m_CopyGuardMode = tmp;
        }

        /// <summary>
        /// Array size of m_CopyGuardMode
        /// </summary>
        public string ArraySize
        {
            // Assignments are discarded; the value always reflects the array.
            set
            {
            }

            get
            {
                // "0" is reported for both a null array and an empty one.
                if (m_CopyGuardMode == null)
                {
                    return "0";
                }
                else
                {
                    return m_CopyGuardMode.Length.ToString();
                }
            }
        }

        /// <summary>
        /// 印刷する際の保護するかどうかの項目リスト／ログ取得時に記録される
        ///            値はCopyGuardModeで定義されている
        /// </summary>
        [XmlElement("CopyGuardMode")]
        public string[] CopyGuardMode
        {
            // The array is kept by reference, so changes the caller later makes to its slots show
            // here too.
            set
            {
                m_CopyGuardMode = value;
            }

            get
            {
                return m_CopyGuardMode;
            }
        }
    }
}
