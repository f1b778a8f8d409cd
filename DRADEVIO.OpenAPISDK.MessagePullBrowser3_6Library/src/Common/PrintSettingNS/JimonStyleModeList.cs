/*
 * Holds style mode strings in an array that XmlSerializer renders as repeated JimonStyleMode
 * elements. Add appends and RemoveAt deletes by index, each by building a replacement array.
 * ArraySize exposes the length as a string. Clone gives an independent array over the same
 * immutable strings. Equals matches null state and length and then compares entries in order. A
 * null array and a zero-length array both report "0" yet do not compare equal.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 写真備考欄（JimonStyle）選択可能項目（リスト型項目）
    /// </summary>
    public class JimonStyleModeList
    {
    
        #region private field
        /// <summary>
        /// 写真備考欄（JimonStyle）モード
        /// </summary>
        private string[] m_JimonStyleMode;

        #endregion
        #region property
        /// <summary>
        /// 配列要素数
        /// </summary>
        public String ArraySize
        {
            get
            {
                // When the array was never created, "0" is returned.
                if(m_JimonStyleMode == null)
                {
                    return "0";
                }
                else
                {
                    return m_JimonStyleMode.Length.ToString();
                }
            }
            // Values written to ArraySize are dropped; it only mirrors the array length.
            set
            {} // No Action
        }
        /// <summary>
        /// 写真備考欄（JimonStyle）モード
        /// </summary>
        [System.Xml.Serialization.XmlElement("JimonStyleMode")]
        public string[] JimonStyleMode
        {
            get
            {
                return m_JimonStyleMode;
            }
            set
            {
                m_JimonStyleMode = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// JimonStyleModeListクラスのデフォルトコンストラクタです．
        /// </summary>
        public JimonStyleModeList()
        {
            // No Action
        }
    
        #endregion
        #region method
        /// <summary>
        /// JimonStyleModeListのコピーです
        /// </summary>
        /// <returns>コピーしたJimonStyleModeList</returns>
        public JimonStyleModeList Clone()
        {
            JimonStyleModeList tmpJimonStyleModeList = new JimonStyleModeList();
            // 配列のコピー
            if(m_JimonStyleMode != null)
            {
                // A new array of equal length is filled entry by entry, so the two lists no longer
                // share storage.
                tmpJimonStyleModeList.JimonStyleMode = new string[m_JimonStyleMode.Length];
                for (int i = 0; i < m_JimonStyleMode.Length; i++)
                {
                    tmpJimonStyleModeList.JimonStyleMode[i] = m_JimonStyleMode[i];
                }
            }
            return tmpJimonStyleModeList;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象JimonStyleModeListクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(JimonStyleModeList obj)
        {
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                if (m_JimonStyleMode != null && obj.JimonStyleMode == null ||
                    m_JimonStyleMode == null && obj.JimonStyleMode != null)
                {
                    return false;
                }
                else if (m_JimonStyleMode != null && obj.JimonStyleMode != null)
                {
                    // Unequal lengths return false right away.
                    if (m_JimonStyleMode.Length != obj.JimonStyleMode.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_JimonStyleMode.Length; i++)
                    {
                        // Entries are compared at the same index; a null entry equals only a null
                        // entry, so order and nulls both count.
                        if (m_JimonStyleMode[i] != null && obj.JimonStyleMode[i] == null ||
                            m_JimonStyleMode[i] == null && obj.JimonStyleMode[i] != null)
                        {
                            return false;
                        }
                        else if (m_JimonStyleMode[i] != null && obj.JimonStyleMode[i] != null)
                        {
                            // The comparison is ordinal and case-sensitive.
                            if (!obj.JimonStyleMode[i].Equals(m_JimonStyleMode[i]))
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
            // An empty array stands in for a null one, so the first call returns index 0 with a
            // one-entry array.
            if(m_JimonStyleMode == null)
            {
                m_JimonStyleMode = new string[0];
            }
            // The new array is one longer and receives a full copy, so each Add costs time
            // proportional to the current size.
            string[] tmpArray = new string[m_JimonStyleMode.Length + 1];
            for(int cnt = 0; cnt < m_JimonStyleMode.Length; ++cnt)
            {
                // Null slots are not written, but they stay null in the fresh array, so indices
                // line up with the old array.
                if(m_JimonStyleMode[cnt] != null)
                {
                     tmpArray[cnt] = m_JimonStyleMode[cnt];
                 }
            }
            tmpArray[m_JimonStyleMode.Length] = target;
            m_JimonStyleMode = tmpArray;
            // The appended entry sits at the old length; adding to an empty list returns 0 and to
            // a two-entry list returns 2.
            return m_JimonStyleMode.Length - 1;
        }

        /// <summary>
        /// 指定された要素を削除します
        /// </summary>
        /// <param name="target">削除要素位置</param>
        public void RemoveAt(int target)
        {
            // A missing array or an index outside 0 to Length-1 makes this a silent no-op.
            if(m_JimonStyleMode == null)
            {
                return;
            }
            if(target < 0 || target >= m_JimonStyleMode.Length)
            {
                return;
            }
            int count = 0;
            
            // Example: removing index 0 from ["A","B"] builds a one-slot array; A is skipped and B
            // lands in slot 0, giving ["B"].
            string[] tmpArray = new string[m_JimonStyleMode.Length - 1];
            for(int cnt = 0; cnt < m_JimonStyleMode.Length; ++cnt)
            {
                if(target == cnt) 
                {
                    continue;
                }
                if(m_JimonStyleMode[cnt] != null)
                {
                    if(count < tmpArray.Length)
                    {
                         tmpArray[count] = m_JimonStyleMode[cnt];
                     }
                 }
                 // Advancing count for null entries as well keeps each remaining entry at its
                 // shifted index.
                 count++;
            }
            // Removing the only entry leaves a zero-length array, which Equals does not treat as
            // equal to a null array.
            m_JimonStyleMode = tmpArray;
        }
        #endregion

    }
}
