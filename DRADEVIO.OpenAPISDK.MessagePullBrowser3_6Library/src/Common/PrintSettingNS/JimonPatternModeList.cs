/*
 * Keeps a list of pattern mode strings as an array that XmlSerializer writes as one
 * JimonPatternMode element per entry. Add and RemoveAt replace the array with a copy one entry
 * longer or shorter, and never edit it in place. ArraySize reports the length as text. Clone
 * copies the array but not the strings, and Equals compares null state, length, then entries index
 * by index.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 白黒写真備考欄（JimonMonoPattern）選択可能項目（リスト型項目）
    /// </summary>
    public class JimonPatternModeList
    {
    
        #region private field
        /// <summary>
        /// 白黒写真備考欄（JimonMonoPattern）パターン
        /// </summary>
        private string[] m_JimonPatternMode;

        #endregion
        #region property
        /// <summary>
        /// 配列要素数
        /// </summary>
        public String ArraySize
        {
            get
            {
                // An unset array counts as zero entries and is reported as "0".
                if(m_JimonPatternMode == null)
                {
                    return "0";
                }
                else
                {
                    return m_JimonPatternMode.Length.ToString();
                }
            }
            // Assigning to ArraySize does nothing, so it cannot get out of step with the array.
            set
            {} // No Action
        }
        /// <summary>
        /// 白黒写真備考欄（JimonMonoPattern）パターン
        /// </summary>
        [System.Xml.Serialization.XmlElement("JimonPatternMode")]
        public string[] JimonPatternMode
        {
            get
            {
                return m_JimonPatternMode;
            }
            set
            {
                m_JimonPatternMode = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// JimonPatternModeListクラスのデフォルトコンストラクタです．
        /// </summary>
        public JimonPatternModeList()
        {
            // No Action
        }
    
        #endregion
        #region method
        /// <summary>
        /// JimonPatternModeListのコピーです
        /// </summary>
        /// <returns>コピーしたJimonPatternModeList</returns>
        public JimonPatternModeList Clone()
        {
            JimonPatternModeList tmpJimonPatternModeList = new JimonPatternModeList();
            // 配列のコピー
            if(m_JimonPatternMode != null)
            {
                // The copy's array is separate, so replacing an entry through either object's
                // JimonPatternMode property leaves the other's array alone.
                tmpJimonPatternModeList.JimonPatternMode = new string[m_JimonPatternMode.Length];
                for (int i = 0; i < m_JimonPatternMode.Length; i++)
                {
                    tmpJimonPatternModeList.JimonPatternMode[i] = m_JimonPatternMode[i];
                }
            }
            return tmpJimonPatternModeList;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象JimonPatternModeListクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JimonPatternModeList obj)
        {
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                if (m_JimonPatternMode != null && obj.JimonPatternMode == null ||
                    m_JimonPatternMode == null && obj.JimonPatternMode != null)
                {
                    return false;
                }
                else if (m_JimonPatternMode != null && obj.JimonPatternMode != null)
                {
                    // Arrays of different lengths are unequal without comparing entries.
                    if (m_JimonPatternMode.Length != obj.JimonPatternMode.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_JimonPatternMode.Length; i++)
                    {
                        // Each index must hold matching values; null matches only null, and
                        // ["A","B"] differs from ["B","A"].
                        if (m_JimonPatternMode[i] != null && obj.JimonPatternMode[i] == null ||
                            m_JimonPatternMode[i] == null && obj.JimonPatternMode[i] != null)
                        {
                            return false;
                        }
                        else if (m_JimonPatternMode[i] != null && obj.JimonPatternMode[i] != null)
                        {
                            // This is an ordinal, case-sensitive string comparison.
                            if (!obj.JimonPatternMode[i].Equals(m_JimonPatternMode[i]))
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
            // Treating a null array as empty means the first Add creates a length-1 array and
            // returns 0.
            if(m_JimonPatternMode == null)
            {
                m_JimonPatternMode = new string[0];
            }
            // Every Add reallocates and copies the full array, which adds up to quadratic work
            // when many entries are added.
            string[] tmpArray = new string[m_JimonPatternMode.Length + 1];
            for(int cnt = 0; cnt < m_JimonPatternMode.Length; ++cnt)
            {
                // Null entries are left uncopied, yet they remain null in the new array, since its
                // slots start out null.
                if(m_JimonPatternMode[cnt] != null)
                {
                     tmpArray[cnt] = m_JimonPatternMode[cnt];
                 }
            }
            tmpArray[m_JimonPatternMode.Length] = target;
            m_JimonPatternMode = tmpArray;
            // The index returned equals the previous length; a list of 4 gets the new entry at
            // index 4.
            return m_JimonPatternMode.Length - 1;
        }

        /// <summary>
        /// 指定された要素を削除します
        /// </summary>
        /// <param name="target">削除要素位置</param>
        public void RemoveAt(int target)
        {
            // Returns without change or exception when the array is null or the index is negative
            // or not below Length.
            if(m_JimonPatternMode == null)
            {
                return;
            }
            if(target < 0 || target >= m_JimonPatternMode.Length)
            {
                return;
            }
            int count = 0;
            
            // Example: removing index 2 from ["A","B","C"] yields a length-2 array: A to slot 0, B
            // to slot 1, C skipped, giving ["A","B"].
            string[] tmpArray = new string[m_JimonPatternMode.Length - 1];
            for(int cnt = 0; cnt < m_JimonPatternMode.Length; ++cnt)
            {
                if(target == cnt) 
                {
                    continue;
                }
                if(m_JimonPatternMode[cnt] != null)
                {
                    if(count < tmpArray.Length)
                    {
                         tmpArray[count] = m_JimonPatternMode[cnt];
                     }
                 }
                 // count rises for each kept index even when the entry is null, so the order and
                 // positions of the remaining entries hold.
                 count++;
            }
            // Emptying the list leaves a zero-length array rather than null, which Equals treats
            // as different from an unset list.
            m_JimonPatternMode = tmpArray;
        }
        #endregion

    }
}
