/*
 * Stores composition mode strings in an array that XmlSerializer emits as one JimonCompositionMode
 * element per entry, with no wrapper element. The list grows and shrinks only by reallocation: Add
 * appends by copying into an array one longer, and RemoveAt copies every entry except one into an
 * array one shorter. Clone duplicates the array but shares the strings. Equals needs matching null
 * state, matching length and pairwise equal entries. ArraySize turns the current length into a
 * string.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 写真備考欄（JimonComposition）選択可能項目（リスト型項目）
    /// </summary>
    public class JimonCompositionModeList
    {
    
        #region private field
        /// <summary>
        /// 写真備考欄（JimonComposition）合成モード
        /// </summary>
        private string[] m_JimonCompositionMode;

        #endregion
        #region property
        /// <summary>
        /// 配列要素数
        /// </summary>
        public String ArraySize
        {
            get
            {
                // With no array at all, the count is still reported as "0".
                if(m_JimonCompositionMode == null)
                {
                    return "0";
                }
                else
                {
                    return m_JimonCompositionMode.Length.ToString();
                }
            }
            // Writes to ArraySize have no effect; the value is always derived from the array.
            set
            {} // No Action
        }
        /// <summary>
        /// 写真備考欄（JimonComposition）合成モード
        /// </summary>
        [System.Xml.Serialization.XmlElement("JimonCompositionMode")]
        public string[] JimonCompositionMode
        {
            get
            {
                return m_JimonCompositionMode;
            }
            set
            {
                m_JimonCompositionMode = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// JimonCompositionModeListクラスのデフォルトコンストラクタです．
        /// </summary>
        public JimonCompositionModeList()
        {
            // No Action
        }
    
        #endregion
        #region method
        /// <summary>
        /// JimonCompositionModeListのコピーです
        /// </summary>
        /// <returns>コピーしたJimonCompositionModeList</returns>
        public JimonCompositionModeList Clone()
        {
            JimonCompositionModeList tmpJimonCompositionModeList = new JimonCompositionModeList();
            // 配列のコピー
            if(m_JimonCompositionMode != null)
            {
                // Allocating a new array keeps element writes on the copy's array from showing up
                // in this list.
                tmpJimonCompositionModeList.JimonCompositionMode = new string[m_JimonCompositionMode.Length];
                for (int i = 0; i < m_JimonCompositionMode.Length; i++)
                {
                    tmpJimonCompositionModeList.JimonCompositionMode[i] = m_JimonCompositionMode[i];
                }
            }
            return tmpJimonCompositionModeList;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象JimonCompositionModeListクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JimonCompositionModeList obj)
        {
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                if (m_JimonCompositionMode != null && obj.JimonCompositionMode == null ||
                    m_JimonCompositionMode == null && obj.JimonCompositionMode != null)
                {
                    return false;
                }
                else if (m_JimonCompositionMode != null && obj.JimonCompositionMode != null)
                {
                    // A length mismatch settles the result before any element is compared.
                    if (m_JimonCompositionMode.Length != obj.JimonCompositionMode.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_JimonCompositionMode.Length; i++)
                    {
                        // Order matters: the entries at each index must match, and a null entry
                        // equals only another null entry.
                        if (m_JimonCompositionMode[i] != null && obj.JimonCompositionMode[i] == null ||
                            m_JimonCompositionMode[i] == null && obj.JimonCompositionMode[i] != null)
                        {
                            return false;
                        }
                        else if (m_JimonCompositionMode[i] != null && obj.JimonCompositionMode[i] != null)
                        {
                            // The comparison is ordinal and case-sensitive, so "Mode" and "mode"
                            // differ.
                            if (!obj.JimonCompositionMode[i].Equals(m_JimonCompositionMode[i]))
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

        /// <summary>
        /// 配列にデータを追加します。
        /// </summary>
        /// <param name="target">追加するデータ</param>
        /// <returns>追加した位置</returns>
        public int Add(string target)
        {
            // A null array is first replaced by an empty one, so the very first Add yields a
            // one-element array and returns index 0.
            if(m_JimonCompositionMode == null)
            {
                m_JimonCompositionMode = new string[0];
            }
            // The whole array is copied on every call, so building a list of n entries through Add
            // does work proportional to n squared.
            string[] tmpArray = new string[m_JimonCompositionMode.Length + 1];
            for(int cnt = 0; cnt < m_JimonCompositionMode.Length; ++cnt)
            {
                // Skipping null entries still leaves those slots null in the new array, since
                // string arrays start out null-filled.
                if(m_JimonCompositionMode[cnt] != null)
                {
                     tmpArray[cnt] = m_JimonCompositionMode[cnt];
                 }
            }
            tmpArray[m_JimonCompositionMode.Length] = target;
            m_JimonCompositionMode = tmpArray;
            // Returns the position of the appended entry; adding to a three-entry list returns 3.
            return m_JimonCompositionMode.Length - 1;
        }

        /// <summary>
        /// 指定された要素を削除します
        /// </summary>
        /// <param name="target">削除要素位置</param>
        public void RemoveAt(int target)
        {
            // Nothing happens for a null array or an out-of-range index such as -1 or Length; no
            // exception is raised.
            if(m_JimonCompositionMode == null)
            {
                return;
            }
            if(target < 0 || target >= m_JimonCompositionMode.Length)
            {
                return;
            }
            int count = 0;
            
            // Worked case: for ["P","Q","R"] and target 0, the new array has length 2; P is
            // skipped, Q goes to slot 0 and R to slot 1, giving ["Q","R"].
            string[] tmpArray = new string[m_JimonCompositionMode.Length - 1];
            for(int cnt = 0; cnt < m_JimonCompositionMode.Length; ++cnt)
            {
                if(target == cnt) 
                {
                    continue;
                }
                if(m_JimonCompositionMode[cnt] != null)
                {
                    if(count < tmpArray.Length)
                    {
                         tmpArray[count] = m_JimonCompositionMode[cnt];
                     }
                 }
                 // Incrementing count for every kept index, null or not, keeps entries after a
                 // null at the right offsets.
                 count++;
            }
            // After the last entry is removed the array is empty, not null, which changes how
            // Equals compares this list with a never-filled one.
            m_JimonCompositionMode = tmpArray;
        }
        #endregion

    }
}
