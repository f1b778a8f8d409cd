/*
 * Wraps an array of StatusErrorInfo entries as a list whose size changes only by rebuilding. Add
 * and RemoveAt each allocate a new array, clone the entries that remain and swap it in. Clone
 * deep-copies entry by entry, and Equals compares lengths first and then each slot in order. The
 * array starts null, and null is treated as different from an empty array.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.StatusInfoNS
{
    /// <summary>
    /// ErrorInfoList
    /// 機器のステータスのエラー情報リストを格納するクラス
    /// </summary>
    public class ErrorInfoList
    {
        /// <summary>機器のステータスのエラー情報 (0..9999)</summary>
        private StatusErrorInfo[] m_StatusErrorInfo;

        /// <summary>
        /// ErrorInfoList
        /// メンバの初期化を行います。
        /// </summary>
        public ErrorInfoList()
        {
            // Null means the list has no array yet; the first Add replaces it with a real array.
            this.m_StatusErrorInfo = null;
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public ErrorInfoList Clone()
        {
            ErrorInfoList tmp = new ErrorInfoList();
            // A null array stays null in the copy, and null slots stay null; every other entry
            // gets its own Clone.
            if (m_StatusErrorInfo != null)
            {
                tmp.StatusErrorInfo = new StatusErrorInfo[m_StatusErrorInfo.Length];
                for (int i = 0; i < m_StatusErrorInfo.Length; i++)
                {
                    if (m_StatusErrorInfo[i] != null)
                    {
                        tmp.StatusErrorInfo[i] = this.m_StatusErrorInfo[i].Clone();
                    }
                }
            }
            return tmp;
        }
        
        /// <summary>
        /// Equals
        /// メンバが等しいか比較します。
        /// </summary>
        /// <returns>true：等しい false：異なる</returns>
        public bool Equals(ErrorInfoList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Null and a zero-length array do not match, although neither holds entries.
                    if ((this.m_StatusErrorInfo == null && obj.StatusErrorInfo != null) ||
                        (this.m_StatusErrorInfo != null && obj.StatusErrorInfo == null))
                    {
                        return false;
                    }
                    else if (this.m_StatusErrorInfo != null && 
                             obj.StatusErrorInfo != null)
                    {
                        // Length is compared first; with equal lengths the slots are compared
                        // pairwise, so the same entries in another order are unequal.
                        if (this.m_StatusErrorInfo.Length != obj.StatusErrorInfo.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_StatusErrorInfo.Length; i++)
                        {
                            if ((this.m_StatusErrorInfo[i] == null && obj.StatusErrorInfo[i] != null) ||
                                (this.m_StatusErrorInfo[i] != null && obj.StatusErrorInfo[i] == null))
                            {
                                return false;
                            }
                            else if (this.m_StatusErrorInfo[i] != null && 
                                     obj.StatusErrorInfo[i] != null && 
                                     !obj.StatusErrorInfo[i].Equals(this.m_StatusErrorInfo[i]))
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
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Add
        /// リストに要素を追加します。
        /// </summary>
        /// <param name="target">追加する要素</param>
        /// <returns>追加した要素の位置</returns>
        public int Add(StatusErrorInfo target)
        {
            if (m_StatusErrorInfo == null)
            {
                // Starting from an empty array lets the same copy loop handle the first Add.
                m_StatusErrorInfo = new StatusErrorInfo[0];
            }
            // Each Add clones every existing entry as well as the new one: building three entries
            // one by one makes 0+1+2 clones of old entries plus 3 of new ones.
            StatusErrorInfo[] tmpArray = new StatusErrorInfo[m_StatusErrorInfo.Length + 1];
            for (int i = 0; i < m_StatusErrorInfo.Length; i++)
            {
                if (m_StatusErrorInfo[i] != null)
                {
                    tmpArray[i] = m_StatusErrorInfo[i].Clone();
                }
            }
            // A null target fails here because Clone is called on it; otherwise the list keeps its
            // own copy of the caller's object.
            tmpArray[m_StatusErrorInfo.Length] = target.Clone();
			m_StatusErrorInfo = tmpArray;
            // Returns the new entry's index, which is the old length; for example, 0 after the
            // first Add.
            return m_StatusErrorInfo.Length - 1;
        }
        
        /// <summary>
        /// RemoveAt
        /// 指定位置のアイテムを削除します。
        /// </summary>
        /// <param name="target">削除する位置</param>
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0..Length-1 returns without changing anything or
            // reporting it.
            if (m_StatusErrorInfo == null)
            {
                return;
            }
            if (target < 0 || target >= m_StatusErrorInfo.Length)
            {
                return;
            }
            int count = 0;
            // Example: removing index 0 from [A, B] gives a one-slot array holding a clone of B;
            // count advances only for entries that are kept.
            StatusErrorInfo[] tmpArray = new StatusErrorInfo[m_StatusErrorInfo.Length - 1];
            for (int i = 0; i < m_StatusErrorInfo.Length; i++)
            {
				if (target != i)
				{
                    if (m_StatusErrorInfo[i] != null &&
                        count < tmpArray.Length)
                    {
                        tmpArray[count] = m_StatusErrorInfo[i].Clone();
                    }
                    count++;
                }
            }
			m_StatusErrorInfo = tmpArray;
        }
        
        /// <summary>機器のステータスのエラー情報 (0..9999)プロパティ</summary>
        [XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo
        {
            // With XmlElement on this property, XmlSerializer writes each entry as a repeated
            // StatusErrorInfo element without a wrapping array element; the getter returns the
            // internal array itself.
            get
            {
                return this.m_StatusErrorInfo;
            }
            set
            {
                this.m_StatusErrorInfo = value;
            }
        }
    }
}
