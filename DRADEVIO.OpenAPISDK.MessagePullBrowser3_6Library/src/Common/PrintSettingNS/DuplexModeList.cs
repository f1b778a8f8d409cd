/*
 * Keeps an ordered array of duplex-mode strings. Add and RemoveAt build a new array each time and
 * swap it in. Clone copies the array while sharing the immutable strings. Equals needs equal
 * length and ordinally equal strings in every slot, in the same order. ArraySize reports the count
 * as text. The array field starts as null.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 両面出力時のとじしろの情報を表すクラス</summary>
    public class DuplexModeList
    {
        // Field情報
        private string[] m_DuplexMode;

        /// <summary>
        /// コンストラクタです。</summary>
        public DuplexModeList()
        {
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public DuplexModeList Clone()
        {
            // A null array in the source stays null in the copy.
            DuplexModeList result = new DuplexModeList();
            // string配列
            if (m_DuplexMode != null)
            {
                // A new array is needed so that later Add or RemoveAt calls on one list cannot
                // affect the other. Sharing the string elements is fine because strings are
                // immutable.
                result.DuplexMode = new string[m_DuplexMode.Length];

                for (int i = 0; i < m_DuplexMode.Length; i++)
                {
                    result.DuplexMode[i] = m_DuplexMode[i];
                }
            }
            return result;
        }

        /// <summary>
        /// オブジェクトの情報が等しいか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(DuplexModeList obj)
        {
            bool result = false;

            if (obj != null)
            {
                if (obj != null)
                {
                    // unknown
                    if (m_DuplexMode == null && obj.DuplexMode != null ||
                        m_DuplexMode != null && obj.DuplexMode == null)
                    {
                        return false;
                    }
                    else if(m_DuplexMode != null && obj.DuplexMode != null)
                    {
                        // Different lengths mean unequal without looking at any element.
                        if (m_DuplexMode.Length != obj.DuplexMode.Length)
                        {
                            return false;
                        }

                        // Slots are compared in order, so ["A","B"] against ["B","A"] is unequal.
                        for (int i = 0; i < m_DuplexMode.Length; i++)
                        {
                            // unknown
                            if (m_DuplexMode[i] == null && obj.DuplexMode[i] != null ||
                                m_DuplexMode[i] != null && obj.DuplexMode[i] == null
                                )
                            {
                                return false;
                            }
                            else if (m_DuplexMode[i] != null && obj.DuplexMode[i] != null)
                            {
                                // string.Equals is ordinal, so "Left" against "left" returns
                                // false. A null in the same slot on both sides counts as equal.
                                if (!obj.DuplexMode[i].Equals(m_DuplexMode[i]))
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
        /// DuplexMode属性のstring配列に要素追加を行います。</summary>
        public int Add(string target)
        {
            if (m_DuplexMode == null)
            {
                // The first Add turns a null array into an empty one, so the resize below always
                // has a length to use.
                m_DuplexMode = new string[0];
            }
            // Example: with 1 entry, a 2-slot array is built, slot 0 gets the old string, and slot
            // 1 gets target.
            string[] added = new string[m_DuplexMode.Length + 1];
            for (int i = 0; i < m_DuplexMode.Length; i++)
            {
                if (m_DuplexMode[i] != null)
                {
                    // A null entry is skipped but stays null, because the new array starts with
                    // nulls.
                    added[i] = m_DuplexMode[i];
                }
            }
            // The string is stored as given, so a null target is accepted and becomes a null
            // entry.
            added[m_DuplexMode.Length] = target;
            m_DuplexMode = added;
            // Returns the index of the new entry, which is the old length; in the example above,
            // that is 1.
            return (m_DuplexMode.Length - 1); // 末尾のインデックス
        }

        /// <summary>
        /// DuplexMode属性のstring配列から要素削除を行います。</summary>
        public void RemoveAt(int target)
        {
            if (m_DuplexMode == null)
            {
                return;
            }

            // An index outside 0 to length-1 is ignored, and the array stays unchanged.
            if (target < 0 || target >= m_DuplexMode.Length)
            {
                return;
            }

            int index = 0;
            // Example: removing index 2 from 4 strings gives a 3-slot array holding the old slots
            // 0, 1 and 3.
            string[] removed = new string[m_DuplexMode.Length - 1];
            for (int i = 0; i < m_DuplexMode.Length; i++)
            {
                // index moves only for kept slots, which closes the gap left by the removed entry.
                if (target != i)
                {
                    if (m_DuplexMode[i] != null && index < removed.Length)
                    {
                        removed[index] = m_DuplexMode[i];
                    }
                    index++;
                }
            }
            // Removing the only entry leaves an empty array rather than null.
            m_DuplexMode = removed;
        }

        /// <summary>
        /// DuplexModeの個数を取得、総入力を行います。</summary>
        public string ArraySize
        {
            get
            {
                if (m_DuplexMode == null)
                {
                    // Null and empty both report "0".
                    return ("0");
                }
                return (m_DuplexMode.Length.ToString());
            }
            // Any assigned value is discarded, so the count always comes from the array.
            set
            {

            }
        }
        /// <summary>
        /// DuplexModeXMLElementを一つずつ取得する。</summary>
        [XmlElement("DuplexMode")]
        public string[] DuplexMode
        {
            get
            {
                return m_DuplexMode;
            }
            set
            {
                // Keeps the caller's array itself, so later changes the caller makes to it show up
                // in this list.
                m_DuplexMode = value;
            }
        }
    }
}
