/*
 * Wraps an array of RawPortInfo entries as a list that is resized by copying. Add and RemoveAt
 * each build a new array, clone the surviving entries into it and replace the field. Clone
 * deep-copies the array entry by entry, Equals compares lengths and then entries in order, and
 * ArraySize reports the current count as text. The array starts null, and Equals keeps null
 * distinct from an empty array.
 */
using DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.Common.PrintFunctionInformationNS
{
    /// <summary>
    /// RawPortInfoList
    /// ポート9100印刷機能の情報一覧を表すクラス
    /// </summary>
    public class RawPortInfoList
    {
        /// <summary>ポート9100印刷機能の情報 (0..10)</summary>
        private RawPortInfo[] m_RawPortInfo;

        /// <summary>
        /// RawPortInfoList
        /// メンバの初期化を行います。
        /// </summary>
        public RawPortInfoList()
        {
            // Null here means no entries; ArraySize reports it as "0", while Equals treats it as
            // different from a zero-length array.
            this.m_RawPortInfo = null;
        }
        
        /// <summary>
        /// Clone
        /// オブジェクトのクローンを作成します。
        /// </summary>
        /// <returns>オブジェクトのクローン</returns>
        public RawPortInfoList Clone()
        {
            RawPortInfoList tmp = new RawPortInfoList();
            // A null array stays null in the copy, and null slots inside the array also stay null.
            if (m_RawPortInfo != null)
            {
                tmp.RawPortInfo = new RawPortInfo[m_RawPortInfo.Length];
                for (int i = 0; i < m_RawPortInfo.Length; i++)
                {
                    if (m_RawPortInfo[i] != null)
                    {
                        tmp.RawPortInfo[i] = this.m_RawPortInfo[i].Clone();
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
        public bool Equals(RawPortInfoList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // Null against an empty array is a mismatch here, even though neither has
                    // entries.
                    if ((this.m_RawPortInfo == null && obj.RawPortInfo != null) ||
                        (this.m_RawPortInfo != null && obj.RawPortInfo == null))
                    {
                        return false;
                    }
                    else if (this.m_RawPortInfo != null && 
                             obj.RawPortInfo != null)
                    {
                        // Arrays of different lengths differ before any entry is looked at; equal
                        // lengths are then compared slot by slot, with order significant.
                        if (this.m_RawPortInfo.Length != obj.RawPortInfo.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < this.m_RawPortInfo.Length; i++)
                        {
                            if ((this.m_RawPortInfo[i] == null && obj.RawPortInfo[i] != null) ||
                                (this.m_RawPortInfo[i] != null && obj.RawPortInfo[i] == null))
                            {
                                return false;
                            }
                            else if (this.m_RawPortInfo[i] != null && 
                                     obj.RawPortInfo[i] != null && 
                                     !obj.RawPortInfo[i].Equals(this.m_RawPortInfo[i]))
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
        public int Add(RawPortInfo target)
        {
            // The first Add turns a null array into a zero-length one so the copy below works the
            // same way in every case.
            if (m_RawPortInfo == null)
            {
                m_RawPortInfo = new RawPortInfo[0];
            }
            // Example: with 2 entries, a 3-slot array is built, both old entries are cloned into
            // slots 0 and 1, the clone of target goes into slot 2, and 2 is returned.
            RawPortInfo[] tmpArray = new RawPortInfo[m_RawPortInfo.Length + 1];
            for (int i = 0; i < m_RawPortInfo.Length; i++)
            {
                if (m_RawPortInfo[i] != null)
                {
                    tmpArray[i] = m_RawPortInfo[i].Clone();
                }
            }
            // target is cloned, so later changes to the caller's object do not reach the list; a
            // null target fails here since Clone is called on it.
            tmpArray[m_RawPortInfo.Length] = target.Clone();
			// Because existing entries are cloned too, references taken earlier from the
			// RawPortInfo property no longer point into the list after an Add.
			m_RawPortInfo = tmpArray;
            return m_RawPortInfo.Length - 1;
        }
        
        /// <summary>
        /// RemoveAt
        /// 指定位置のアイテムを削除します。
        /// </summary>
        /// <param name="target">削除する位置</param>
        public void RemoveAt(int target)
        {
            // A null array or an index outside 0..Length-1 leaves the list unchanged without any
            // error.
            if (m_RawPortInfo == null)
            {
                return;
            }
            if (target < 0 || target >= m_RawPortInfo.Length)
            {
                return;
            }
            int count = 0;
            // Example: removing index 1 from [A, B, C] builds a 2-slot array holding clones of A
            // and C; count tracks the next free slot and advances only for kept entries.
            RawPortInfo[] tmpArray = new RawPortInfo[m_RawPortInfo.Length - 1];
            for (int i = 0; i < m_RawPortInfo.Length; i++)
            {
				if (target != i)
				{
                    if (m_RawPortInfo[i] != null &&
                        count < tmpArray.Length)
                    {
                        tmpArray[count] = m_RawPortInfo[i].Clone();
                    }
                    count++;
                }
            }
			m_RawPortInfo = tmpArray;
        }
        /// <summary>ポート9100印刷機能の情報数を格納するプロパティ</summary>
        public string ArraySize
        {
            get 
            {
                // Reports "0" for a null array and otherwise the current length, such as "3".
                if (this.m_RawPortInfo == null)
                {
                    return "0";
                }
                return m_RawPortInfo.Length.ToString(); 
            }
            // Assignments are ignored, so the count always comes from the array itself.
            set
            {
                //処理なし
            }
        }
        /// <summary>ポート9100印刷機能の情報 (0..10)プロパティ</summary>
        [XmlElement("RawPortInfo")]
        public RawPortInfo[] RawPortInfo
        {
            // With XmlElement on this property, XmlSerializer writes each entry as a repeated
            // RawPortInfo element directly inside the list, without a wrapping array element; the
            // getter hands out the internal array itself.
            get
            {
                return this.m_RawPortInfo;
            }
            set
            {
                this.m_RawPortInfo = value;
            }
        }
    }
}
