/*
 * Keeps an ordered list of JimonContrastMode strings in a plain array. Add and RemoveAt replace
 * the array with a resized copy each time. Clone gives a new array holding the same immutable
 * strings. Equals requires the same length and ordinally equal strings slot by slot, and it treats
 * two null arrays or two null slots as equal. ArraySize gives the current count as a string. The
 * field is null until it is assigned or first changed.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 印刷文字の濃さ情報を表すクラス</summary>
    public class JimonContrastModeList
    {
        // Field情報
        private string[] m_JimonContrastMode;

        /// <summary>
        /// コンストラクタです。</summary>
        public JimonContrastModeList()
        {
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public JimonContrastModeList Clone()
        {
            // Starts with a null array. It is replaced only when the source has one.
            JimonContrastModeList result = new JimonContrastModeList();
            // string配列
            if (m_JimonContrastMode != null)
            {
                // A new array separates the copy from the original, so changes to either list's
                // array do not leak into the other.
                result.JimonContrastMode = new string[m_JimonContrastMode.Length];

                for (int i = 0; i < m_JimonContrastMode.Length; i++)
                {
                    // Strings are immutable, so copying the references is enough.
                    result.JimonContrastMode[i] = m_JimonContrastMode[i];
                }
            }
            return result;
        }

        /// <summary>
        /// オブジェクトの情報が等しいか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(JimonContrastModeList obj)
        {
            bool result = false;

            if (obj != null)
            {
                if (obj != null)
                {
                    // unknown
                    if (m_JimonContrastMode == null && obj.JimonContrastMode != null ||
                        m_JimonContrastMode != null && obj.JimonContrastMode == null)
                    {
                        // A null array on only one side is unequal. A null on both sides falls
                        // through to true.
                        return false;
                    }
                    else if(m_JimonContrastMode != null && obj.JimonContrastMode != null)
                    {
                        // A length difference decides the result before any string is compared.
                        if (m_JimonContrastMode.Length != obj.JimonContrastMode.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_JimonContrastMode.Length; i++)
                        {
                            // unknown
                            if (m_JimonContrastMode[i] == null && obj.JimonContrastMode[i] != null ||
                                m_JimonContrastMode[i] != null && obj.JimonContrastMode[i] == null
                                )
                            {
                                return false;
                            }
                            else if (m_JimonContrastMode[i] != null && obj.JimonContrastMode[i] != null)
                            {
                                // Ordinal, case-sensitive comparison: "Dark" and "dark" differ.
                                // Order also counts, so swapped entries are unequal.
                                if (!obj.JimonContrastMode[i].Equals(m_JimonContrastMode[i]))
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
            return result;
        }

        /// <summary>
        /// JimonContrastMode属性のstring配列に要素追加を行います。</summary>
        public int Add(string target)
        {
            if (m_JimonContrastMode == null)
            {
                // A null array is first replaced with an empty one, so the first Add returns 0.
                m_JimonContrastMode = new string[0];
            }
            // Example: with 2 strings, a 3-slot array is built, the old strings go into slots 0
            // and 1, and target goes into slot 2.
            string[] added = new string[m_JimonContrastMode.Length + 1];
            for (int i = 0; i < m_JimonContrastMode.Length; i++)
            {
                if (m_JimonContrastMode[i] != null)
                {
                    // Null entries are not copied, but the fresh array already holds null in those
                    // slots, so nothing changes.
                    added[i] = m_JimonContrastMode[i];
                }
            }
            // target is stored as given, null included.
            added[m_JimonContrastMode.Length] = target;
            m_JimonContrastMode = added;
            // Returns the old length, which is the index of the appended string.
            return (m_JimonContrastMode.Length - 1); // 末尾のインデックス
        }

        /// <summary>
        /// JimonContrastMode属性のstring配列から要素削除を行います。</summary>
        public void RemoveAt(int target)
        {
            if (m_JimonContrastMode == null)
            {
                return;
            }

            // Negative or too-large indexes return quietly and leave the list as it was.
            if (target < 0 || target >= m_JimonContrastMode.Length)
            {
                return;
            }

            int index = 0;
            // Example: removing index 0 from 3 strings gives a 2-slot array holding the old slots
            // 1 and 2.
            string[] removed = new string[m_JimonContrastMode.Length - 1];
            for (int i = 0; i < m_JimonContrastMode.Length; i++)
            {
                // Skipping the target slot while counting only kept slots shifts the later strings
                // down by one.
                if (target != i)
                {
                    if (m_JimonContrastMode[i] != null && index < removed.Length)
                    {
                        removed[index] = m_JimonContrastMode[i];
                    }
                    index++;
                }
            }
            // A list with one entry becomes an empty array after the removal, not null.
            m_JimonContrastMode = removed;
        }

        /// <summary>
        /// JimonContrastModeの個数を取得、総入力を行います。</summary>
        public string ArraySize
        {
            get
            {
                if (m_JimonContrastMode == null)
                {
                    // A null array counts as "0", the same as an empty one.
                    return ("0");
                }
                return (m_JimonContrastMode.Length.ToString());
            }
            // The setter body is empty, so a written value never changes the count.
            set
            {

            }
        }
        /// <summary>
        /// JimonContrastModeXMLElementを一つずつ取得する。</summary>
        [XmlElement("JimonContrastMode")]
        public string[] JimonContrastMode
        {
            get
            {
                return m_JimonContrastMode;
            }
            set
            {
                // Stores the caller's array without copying, so the caller and the list share it.
                m_JimonContrastMode = value;
            }
        }
    }
}
