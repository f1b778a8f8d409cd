/*
 * Keeps an ordered list of TimeKindMode strings in an array, and each Add or RemoveAt replaces it
 * with a resized copy. Clone gives a separate array over the same immutable strings. Equals
 * compares length and then each slot ordinally, treating paired nulls as equal. ArraySize reports
 * the count as a string. The array is null until it is set or first changed.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// タイムスタンプ印字時刻表示情報を表すクラス</summary>
    public class TimeKindModeList
    {
        // Field情報
        private string[] m_TimeKindMode;

        /// <summary>
        /// コンストラクタです。</summary>
        public TimeKindModeList()
        {
        }

        /// <summary>
        /// インスタンスが保持する情報のみをコピーしたクローンを作成します。</summary>
        /// <returns>クローンを変換したインスタンス。</returns>
        public TimeKindModeList Clone()
        {
            // The copy's array stays null when the source array is null.
            TimeKindModeList result = new TimeKindModeList();
            // string配列
            if (m_TimeKindMode != null)
            {
                // A new array keeps later changes to one list out of the other.
                result.TimeKindMode = new string[m_TimeKindMode.Length];

                for (int i = 0; i < m_TimeKindMode.Length; i++)
                {
                    result.TimeKindMode[i] = m_TimeKindMode[i];
                }
            }
            return result;
        }

        /// <summary>
        /// オブジェクトの情報が等しいか判定する。</summary>
        /// <param name="obj">判別対象のインスタンス。
        /// <returns>判別結果(true：等しい、false：等しくない)。</returns>
        public bool Equals(TimeKindModeList obj)
        {
            bool result = false;

            if (obj != null)
            {
                if (obj != null)
                {
                    // unknown
                    if (m_TimeKindMode == null && obj.TimeKindMode != null ||
                        m_TimeKindMode != null && obj.TimeKindMode == null)
                    {
                        // Only one array being null makes the lists unequal. Both being null makes
                        // them equal.
                        return false;
                    }
                    else if(m_TimeKindMode != null && obj.TimeKindMode != null)
                    {
                        // Different lengths are unequal before any element is examined.
                        if (m_TimeKindMode.Length != obj.TimeKindMode.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_TimeKindMode.Length; i++)
                        {
                            // unknown
                            if (m_TimeKindMode[i] == null && obj.TimeKindMode[i] != null ||
                                m_TimeKindMode[i] != null && obj.TimeKindMode[i] == null
                                )
                            {
                                return false;
                            }
                            else if (m_TimeKindMode[i] != null && obj.TimeKindMode[i] != null)
                            {
                                // Ordinal and positional: ["X","Y"] against ["X","y"] fails at
                                // slot 1.
                                if (!obj.TimeKindMode[i].Equals(m_TimeKindMode[i]))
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
        /// TimeKindMode属性のstring配列に要素追加を行います。</summary>
        public int Add(string target)
        {
            if (m_TimeKindMode == null)
            {
                // Turning null into an empty array lets the first Add return index 0.
                m_TimeKindMode = new string[0];
            }
            // Example: with no entries, a 1-slot array is built and target goes into slot 0.
            string[] added = new string[m_TimeKindMode.Length + 1];
            for (int i = 0; i < m_TimeKindMode.Length; i++)
            {
                if (m_TimeKindMode[i] != null)
                {
                    added[i] = m_TimeKindMode[i];
                }
            }
            // target is stored as given, so a null target becomes a null entry.
            added[m_TimeKindMode.Length] = target;
            m_TimeKindMode = added;
            // Returns the old length, which is the index of the appended string.
            return (m_TimeKindMode.Length - 1); // 末尾のインデックス
        }

        /// <summary>
        /// TimeKindMode属性のstring配列から要素削除を行います。</summary>
        public void RemoveAt(int target)
        {
            if (m_TimeKindMode == null)
            {
                return;
            }

            // An out-of-range index leaves the array untouched and raises no error.
            if (target < 0 || target >= m_TimeKindMode.Length)
            {
                return;
            }

            int index = 0;
            // Example: removing index 1 from 3 strings gives a 2-slot array holding the old slots
            // 0 and 2.
            string[] removed = new string[m_TimeKindMode.Length - 1];
            for (int i = 0; i < m_TimeKindMode.Length; i++)
            {
                // index advances only for kept slots, which closes the gap left by the removed
                // entry.
                if (target != i)
                {
                    if (m_TimeKindMode[i] != null && index < removed.Length)
                    {
                        removed[index] = m_TimeKindMode[i];
                    }
                    index++;
                }
            }
            // Removing the only entry leaves an empty array rather than null.
            m_TimeKindMode = removed;
        }

        /// <summary>
        /// TimeKindModeの個数を取得、総入力を行います。</summary>
        public string ArraySize
        {
            get
            {
                if (m_TimeKindMode == null)
                {
                    return ("0");
                }
                return (m_TimeKindMode.Length.ToString());
            }
            // The setter discards its value, so the count always comes from the array.
            set
            {

            }
        }
        /// <summary>
        /// TimeKindModeXMLElementを一つずつ取得する。</summary>
        [XmlElement("TimeKindMode")]
        public string[] TimeKindMode
        {
            get
            {
                return m_TimeKindMode;
            }
            set
            {
                // Stores the caller's array directly, so it is shared rather than copied.
                m_TimeKindMode = value;
            }
        }
    }
}
