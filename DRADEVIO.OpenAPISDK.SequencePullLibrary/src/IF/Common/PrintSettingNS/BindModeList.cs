/*
 * Wraps a string array of BindMode entries that XML serialization writes as repeated BindMode
 * elements. Add and RemoveAt replace the whole array on every change, and ArraySize reports its
 * length as text. A null array and an empty one both report "0", but Clone and Equals keep them
 * apart: Clone preserves null, and Equals treats null against empty as different.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    /// <summary>
    /// BindModeList要素
    /// </summary>
    public class BindModeList
    {
        /// <summary>
        /// BindMode要素
        /// </summary>
        private string[] m_BindMode;

        /// <summary>
        /// デフォルトコンストラクタ
        /// </summary>
        public BindModeList()
        {
        }

        /// <summary>
        /// オブジェクトのコピーを取得する
        /// </summary>
        /// <returns>オブジェクトのコピー</returns>
        public BindModeList Clone()
        {
            // A null source array gives a copy whose array is also null.
            BindModeList ret = new BindModeList();
            if (this.m_BindMode != null)
            {
                // The new array holds the same string references. Later Add or RemoveAt on either
                // list leaves the other untouched.
                ret.BindMode = new string[this.m_BindMode.Length];
                for (int i = 0; i < this.m_BindMode.Length; i++)
                {
                    ret.BindMode[i] = this.m_BindMode[i];
                }
            }

            return ret;
        }

        /// <summary>
        /// オブジェクトの比較
        /// </summary>
        /// <returns>true:等しい false:等しくない</returns>
        public bool Equals(BindModeList obj)
        {
            if (obj != null)
            {
                // BindMode[]の比較
                if (obj != null)
                {
                    if (((this.m_BindMode == null) && (obj.BindMode != null))
                        || ((this.m_BindMode != null) && (obj.BindMode == null)))
                    {
                        return false;
                    }

                    if ((this.m_BindMode != null) && (obj.BindMode != null))
                    {
                        // Arrays match only with equal length and equal entries at each position,
                        // so order matters: ["a","b"] differs from ["b","a"].
                        if (this.m_BindMode.Length != obj.BindMode.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < this.m_BindMode.Length; i++)
                        {
                            if (((this.m_BindMode[i] == null) && (obj.BindMode[i] != null))
                                || ((this.m_BindMode[i] != null) && (obj.BindMode[i] == null)))
                            {
                                return false;
                            }

                            if ((this.m_BindMode[i] != null) && (obj.BindMode[i] != null))
                            {
                                // Ordinal string equality; null entries in the same slot count as
                                // equal.
                                if (!obj.BindMode[i].Equals(this.m_BindMode[i]))
                                {
                                    return false;
                                }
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
            else
            {
                return false;
            }
        }

        /// <summary>
        /// 要素の追加
        /// </summary>
        public int Add(string target)
        {
            // The first Add on a null array starts from an empty one.
            if (m_BindMode == null)
            {
                m_BindMode = new string[0];
            }

            // Each Add allocates an array one slot larger and copies the old entries, so n calls
            // make on the order of n squared copies in total. A slot that held null stays null,
            // because a new array starts filled with null.
            string[] temp = new string[m_BindMode.Length + 1];
            for (int j = 0; j < m_BindMode.Length; j++)
            {
                if (m_BindMode[j] != null)
                {
                    temp[j] = m_BindMode[j];
                }
            }

            temp[m_BindMode.Length] = target;
            m_BindMode = temp;
            // Returns the new entry's index: starting from empty, Add("a") returns 0 and Add("b")
            // returns 1.
            return m_BindMode.Length - 1;
        }

        /// <summary>
        /// 特定の要素の削除
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array is left as is, without error.
            if (m_BindMode == null)
            {
                return;
            }

            // An index outside 0..Length-1 is ignored silently rather than throwing.
            if ((target < 0) || (target >= m_BindMode.Length))
            {
                return;
            }

            int cnt = 0;
            // Entries after the removed index shift down one place: ["a","b","c"] with RemoveAt(1)
            // becomes ["a","c"]. Removing the only entry leaves an empty array, not null.
            string[] temp = new string[m_BindMode.Length - 1];
            for (int j = 0; j < m_BindMode.Length; j++)
            {
                if (target != j)
                {
                    if (m_BindMode[j] != null)
                    {
                        if (cnt < temp.Length)
                        {
                            temp[cnt] = m_BindMode[j];
                        }
                    }

                    cnt++;
                }
            }

            m_BindMode = temp;
        }

        /// <summary>
        /// プロパティ
        /// 配列サイズ
        /// </summary>
        public string ArraySize
        {
            get
            {
                // Both null and empty give "0"; otherwise the length in decimal text, for example
                // "3".
                if (m_BindMode == null)
                {
                    return "0";
                }

                return m_BindMode.Length.ToString();
            }

            set
            {
                // XmlSerializer writes only public properties with both get and set, so this
                // setter lets ArraySize appear in output. Any value read back is discarded, and
                // the size stays derived from BindMode.
                return;
            }
        }

        /// <summary>
        /// プロパティ
        /// BindMode要素
        /// </summary>
        [XmlElement("BindMode")]
        public string[] BindMode
        {
            get
            {
                // With the XmlElement attribute, each entry serializes as its own BindMode element
                // with no wrapping element.
                return m_BindMode;
            }

            set
            {
                // The array is stored by reference, so later changes to the caller's array show up
                // here.
                m_BindMode = value;
            }
        }
    }
}
