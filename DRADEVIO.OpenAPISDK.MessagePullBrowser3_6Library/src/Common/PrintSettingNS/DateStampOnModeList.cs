/*
 * Keeps date-stamp mode strings in a plain array that XmlSerializer writes as repeated
 * DateStampOnMode elements. ArraySize reports the count as text. Add and RemoveAt each rebuild the
 * array one slot larger or smaller. Clone makes a new array holding the same strings, and Equals
 * compares length and then each element in order. A null array and an empty array are distinct
 * states: both report "0" from ArraySize, but Equals treats them as different.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using System.Xml;
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    /// <summary>
    /// 日付刻印可能機能項目（リスト型項目）
    /// </summary>
    public class DateStampOnModeList
    {
    
        #region private field
        /// <summary>
        /// 日付刻印モード
        /// </summary>
        private string[] m_DateStampOnMode;

        #endregion
        #region property
        /// <summary>
        /// 配列要素数
        /// </summary>
        public String ArraySize
        {
            get
            {
                // A list that was never filled has a null array, which is reported as "0" just
                // like an empty one.
                if(m_DateStampOnMode == null)
                {
                    return "0";
                }
                else
                {
                    return m_DateStampOnMode.Length.ToString();
                }
            }
            // Assignments are discarded, so the count always follows the array; setting "5"
            // changes nothing.
            set
            {} // No Action
        }
        /// <summary>
        /// 日付刻印モード
        /// </summary>
        [System.Xml.Serialization.XmlElement("DateStampOnMode")]
        public string[] DateStampOnMode
        {
            get
            {
                return m_DateStampOnMode;
            }
            set
            {
                m_DateStampOnMode = value;
            }
        }

        #endregion
    
        #region constructor
        /// <summary>
        /// DateStampOnModeListクラスのデフォルトコンストラクタです．
        /// </summary>
        public DateStampOnModeList()
        {
            // No Action
        }
    
        #endregion
        #region method
        /// <summary>
        /// DateStampOnModeListのコピーです
        /// </summary>
        /// <returns>コピーしたDateStampOnModeList</returns>
        public DateStampOnModeList Clone()
        {
            DateStampOnModeList tmpDateStampOnModeList = new DateStampOnModeList();
            // 配列のコピー
            if(m_DateStampOnMode != null)
            {
                // A fresh array means that writing an element through the copy's DateStampOnMode
                // property does not alter this list; the strings themselves are shared but
                // immutable.
                tmpDateStampOnModeList.DateStampOnMode = new string[m_DateStampOnMode.Length];
                for (int i = 0; i < m_DateStampOnMode.Length; i++)
                {
                    tmpDateStampOnModeList.DateStampOnMode[i] = m_DateStampOnMode[i];
                }
            }
            return tmpDateStampOnModeList;
        }
        /// <summary>
        /// インスタンスの内容比較
        /// </summary>
        /// <param name="obj">比較対象DateStampOnModeListクラスインスタンス</param>
        /// <returns>比較結果</returns>
        public bool Equals(DateStampOnModeList obj)
        {
            if(obj == null)
            {
                return false;
            }
            if(obj != null)
            {
                if (m_DateStampOnMode != null && obj.DateStampOnMode == null ||
                    m_DateStampOnMode == null && obj.DateStampOnMode != null)
                {
                    return false;
                }
                else if (m_DateStampOnMode != null && obj.DateStampOnMode != null)
                {
                    // Lists of different length differ at once, so ["A"] and ["A","B"] are unequal
                    // without any element being examined.
                    if (m_DateStampOnMode.Length != obj.DateStampOnMode.Length)
                    {
                        return false;
                    }
                    for (int i = 0; i < m_DateStampOnMode.Length; i++)
                    {
                        // Elements are compared position by position, so ["A","B"] and ["B","A"]
                        // are unequal; a null slot matches only a null slot.
                        if (m_DateStampOnMode[i] != null && obj.DateStampOnMode[i] == null ||
                            m_DateStampOnMode[i] == null && obj.DateStampOnMode[i] != null)
                        {
                            return false;
                        }
                        else if (m_DateStampOnMode[i] != null && obj.DateStampOnMode[i] != null)
                        {
                            if (!obj.DateStampOnMode[i].Equals(m_DateStampOnMode[i]))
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
            // Starting from an empty array lets the first Add follow the same copy path: the new
            // array has length 1, target goes to index 0, and 0 is returned.
            if(m_DateStampOnMode == null)
            {
                m_DateStampOnMode = new string[0];
            }
            // Each call allocates an array one slot longer and copies every element, so n
            // successive calls cost time proportional to n squared in total.
            string[] tmpArray = new string[m_DateStampOnMode.Length + 1];
            for(int cnt = 0; cnt < m_DateStampOnMode.Length; ++cnt)
            {
                // Null entries are not copied, but their slots stay null because a new string
                // array starts filled with null, so positions are preserved.
                if(m_DateStampOnMode[cnt] != null)
                {
                     tmpArray[cnt] = m_DateStampOnMode[cnt];
                 }
            }
            tmpArray[m_DateStampOnMode.Length] = target;
            m_DateStampOnMode = tmpArray;
            // The returned index is the old length: for a list of 2, target lands at index 2 and 2
            // is returned.
            return m_DateStampOnMode.Length - 1;
        }

        /// <summary>
        /// 指定された要素を削除します
        /// </summary>
        /// <param name="target">削除要素位置</param>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1, returns silently without throwing
            // and without changing the list.
            if(m_DateStampOnMode == null)
            {
                return;
            }
            if(target < 0 || target >= m_DateStampOnMode.Length)
            {
                return;
            }
            int count = 0;
            
            // Example: removing index 1 from ["A","B","C"] builds a length-2 array. Index 0 puts A
            // in slot 0, index 1 is skipped, and index 2 puts C in slot 1, giving ["A","C"].
            string[] tmpArray = new string[m_DateStampOnMode.Length - 1];
            for(int cnt = 0; cnt < m_DateStampOnMode.Length; ++cnt)
            {
                if(target == cnt) 
                {
                    continue;
                }
                if(m_DateStampOnMode[cnt] != null)
                {
                    if(count < tmpArray.Length)
                    {
                         tmpArray[count] = m_DateStampOnMode[cnt];
                     }
                 }
                 // count advances past null entries too, so a null keeps its place among the
                 // remaining elements.
                 count++;
            }
            // Removing the only element leaves an empty array rather than null, so ArraySize gives
            // "0" but Equals no longer matches a list whose array is null.
            m_DateStampOnMode = tmpArray;
        }
        #endregion

    }
}
