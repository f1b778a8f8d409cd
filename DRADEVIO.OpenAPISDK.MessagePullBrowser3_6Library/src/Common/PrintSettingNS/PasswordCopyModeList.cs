/*
 * Keeps an ordered list of PasswordCopyMode strings in an array that Add and RemoveAt rebuild on
 * every change. Clone makes a new array over the same immutable strings. Equals needs matching
 * length and ordinally equal strings in the same order. Nulls compare equal only to nulls, both
 * for the whole array and for each slot. ArraySize reports the count as a string. The field stays
 * null until it is assigned or first changed.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 複数印刷時のリストを表すクラス</summary>
    public class PasswordCopyModeList
    {
        // Field情報
        private string[] m_PasswordCopyMode;

        /// <summary>
        /// コンストラクタです。</summary>
        public PasswordCopyModeList()
        {
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public PasswordCopyModeList Clone()
        {
            // The new instance's array is null, and it stays null when the source has none.
            PasswordCopyModeList result = new PasswordCopyModeList();
            // string配列
            if (m_PasswordCopyMode != null)
            {
                // A separate array keeps Add and RemoveAt on the copy from touching the original.
                result.PasswordCopyMode = new string[m_PasswordCopyMode.Length];

                for (int i = 0; i < m_PasswordCopyMode.Length; i++)
                {
                    result.PasswordCopyMode[i] = m_PasswordCopyMode[i];
                }
            }
            return result;
        }

        /// <summary>
        /// オブジェクトの情報が等しいか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(PasswordCopyModeList obj)
        {
            bool result = false;

            if (obj != null)
            {
                if (obj != null)
                {
                    // unknown
                    if (m_PasswordCopyMode == null && obj.PasswordCopyMode != null ||
                        m_PasswordCopyMode != null && obj.PasswordCopyMode == null)
                    {
                        // Null on only one side is unequal. Null on both sides is treated as
                        // equal.
                        return false;
                    }
                    else if(m_PasswordCopyMode != null && obj.PasswordCopyMode != null)
                    {
                        // Lengths must match before any element is compared.
                        if (m_PasswordCopyMode.Length != obj.PasswordCopyMode.Length)
                        {
                            return false;
                        }

                        // Elements are compared by position, so the same strings in a different
                        // order are unequal.
                        for (int i = 0; i < m_PasswordCopyMode.Length; i++)
                        {
                            // unknown
                            if (m_PasswordCopyMode[i] == null && obj.PasswordCopyMode[i] != null ||
                                m_PasswordCopyMode[i] != null && obj.PasswordCopyMode[i] == null
                                )
                            {
                                return false;
                            }
                            else if (m_PasswordCopyMode[i] != null && obj.PasswordCopyMode[i] != null)
                            {
                                // Ordinal comparison: "A" against "a" is unequal. Two null slots
                                // are treated as equal.
                                if (!obj.PasswordCopyMode[i].Equals(m_PasswordCopyMode[i]))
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
        /// PasswordCopyMode属性のstring配列に要素追加を行います。</summary>
        public int Add(string target)
        {
            if (m_PasswordCopyMode == null)
            {
                // A null array becomes empty first, so that the first Add yields a one-entry array
                // and returns 0.
                m_PasswordCopyMode = new string[0];
            }
            // Example: with 3 strings, a 4-slot array is built, slots 0 to 2 are copied, and
            // target goes into slot 3.
            string[] added = new string[m_PasswordCopyMode.Length + 1];
            for (int i = 0; i < m_PasswordCopyMode.Length; i++)
            {
                if (m_PasswordCopyMode[i] != null)
                {
                    // Skipping a null entry leaves the slot null, which is the same as copying it.
                    added[i] = m_PasswordCopyMode[i];
                }
            }
            // target is stored without any check, so a null becomes a null entry.
            added[m_PasswordCopyMode.Length] = target;
            m_PasswordCopyMode = added;
            // Returns the old length, which is the index of the new string; in the example above,
            // that is 3.
            return (m_PasswordCopyMode.Length - 1); // 末尾のインデックス
        }

        /// <summary>
        /// PasswordCopyMode属性のstring配列から要素削除を行います。</summary>
        public void RemoveAt(int target)
        {
            if (m_PasswordCopyMode == null)
            {
                return;
            }

            // An index outside 0 to length-1 returns without an error and leaves the array
            // unchanged.
            if (target < 0 || target >= m_PasswordCopyMode.Length)
            {
                return;
            }

            int index = 0;
            // Example: removing index 1 from 2 strings gives a 1-slot array holding the old slot
            // 0.
            string[] removed = new string[m_PasswordCopyMode.Length - 1];
            for (int i = 0; i < m_PasswordCopyMode.Length; i++)
            {
                // Only kept slots advance index, so the strings after the removed one shift down
                // by one.
                if (target != i)
                {
                    if (m_PasswordCopyMode[i] != null && index < removed.Length)
                    {
                        removed[index] = m_PasswordCopyMode[i];
                    }
                    index++;
                }
            }
            // The last remaining entry leaves an empty array, not null, and ArraySize then reports
            // "0".
            m_PasswordCopyMode = removed;
        }

        /// <summary>
        /// PasswordCopyModeの個数を取得、総入力を行います。</summary>
        public string ArraySize
        {
            get
            {
                if (m_PasswordCopyMode == null)
                {
                    // A null array reports "0", the same as an empty one.
                    return ("0");
                }
                return (m_PasswordCopyMode.Length.ToString());
            }
            // Written values are dropped, so the count is always taken from the array.
            set
            {

            }
        }
        /// <summary>
        /// PasswordCopyModeXMLElementを一つずつ取得する。</summary>
        [XmlElement("PasswordCopyMode")]
        public string[] PasswordCopyMode
        {
            get
            {
                return m_PasswordCopyMode;
            }
            set
            {
                // The caller's array is kept as it is, with no copy and no check on its contents.
                m_PasswordCopyMode = value;
            }
        }
    }
}
