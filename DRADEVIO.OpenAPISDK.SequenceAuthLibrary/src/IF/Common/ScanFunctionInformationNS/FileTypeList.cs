/*
 * Keeps an ordered array of file-format strings that serializes as repeated FileType elements,
 * with ArraySize reporting the count. Add and RemoveAt never change the array in place: each
 * builds a new array one slot longer or shorter and assigns it to m_FileType, so an array read
 * earlier from FileType keeps its old contents. Clone copies the array, and Equals compares the
 * length and then each slot in order. A null array acts as an empty list for ArraySize, Add and
 * RemoveAt, yet Equals treats null and empty as different.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    ///  送信ファイルフォーマットリストのクラスです
    /// </summary>
    public class FileTypeList
    {
		#region メンバ変数

        /// <summary>
        /// Null until Add or the FileType setter assigns an array.
        /// </summary>
        string[] m_FileType;

		#endregion

		#region public メソッド

        /// <summary>
        ///  FileTypeList クラスのインスタンスを初期化する
        /// </summary>
        public FileTypeList()
        {
        }

        /// <summary>
        /// クローンメソッド
        /// </summary>
        /// <returns>FileTypeList、クローン後のインスタンス</returns>
        public FileTypeList Clone()
        {
            // A new array is made so that the copy and the original can change independently. A
            // null array stays null.
            FileTypeList retObj = new FileTypeList();
            if (m_FileType != null)
            {
                retObj.FileType = new System.String[m_FileType.Length];
                for (int index = 0; index < m_FileType.Length; index++)
                {
                    retObj.FileType[index] = m_FileType[index];
                }
            }

            return retObj;
        }

        /// <summary>
        /// 等価比較メソッド
        /// </summary>
        /// <returns>true 等価、 false 不一致</returns>
        public bool Equals(FileTypeList obj)
        {
            // A null argument returns false at the end.
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array and an empty one are unequal here, although ArraySize reports
                    // "0" for both.
                    if ((m_FileType == null && obj.FileType != null)
                            || (m_FileType != null && obj.FileType == null))
                    {
                        return false;
                    }
                    else if (m_FileType != null && obj.FileType != null)
                    {
                        // A length mismatch returns before any slot is read, which also keeps the
                        // loop index inside obj's array.
                        if (obj.FileType.Length != m_FileType.Length)
                        {
                            return false;
                        }
                        // Slots follow the same null rule as the arrays, so [a, null] equals [a,
                        // null] but not [a, ""].
                        for (int index = 0; index < m_FileType.Length; index++)
                        {
                            if ((m_FileType[index] == null && obj.FileType[index] != null)
                                    || (m_FileType[index] != null && obj.FileType[index] == null))
                            {
                                return false;
                            }
                            else if (m_FileType[index] != null && obj.FileType[index] != null)
                            {
                                // Ordinal, case-sensitive text comparison.
                                if (false == obj.FileType[index].Equals(m_FileType[index]))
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

            return false;
        }

        /// <summary>
        /// Add メソッド
        /// </summary>
        /// <returns>int 追加した要素のインデックス</returns>
        public int Add(string target)
        {
            // A null array is treated as empty, so the first Add returns 0.
            if (m_FileType == null)
            {
                m_FileType = new System.String[0];
            }

            // Every call copies all existing slots into a fresh array, so n appends cost O(n²) in
            // total.
            string[] array = new System.String[m_FileType.Length + 1];
            for (int index = 0; index < m_FileType.Length; index++)
            {
                if (m_FileType[index] != null)
                {
                    array[index] = m_FileType[index];
                }
            }
            // target takes the last slot even if it is null or already present.
            array[m_FileType.Length] = target;
            m_FileType = array;

            // For example, with two entries the new array has length 3 and 2 is returned.
            return (m_FileType.Length - 1);
        }

        /// <summary>
        /// RemoveAt メソッド
        /// </summary>
        public void RemoveAt(int target)
        {
            // A null array, or an index outside 0 to Length-1, is ignored without an error.
            if (m_FileType == null)
            {
                return;
            }
            else if (target < 0 || m_FileType.Length <= target)
            {
                return;
            }

            // count is the next write position. It advances for every kept slot, null or not, so
            // removing index 1 from [a, b, c] writes a to slot 0 and c to slot 1.
            int count = 0;
            string[] array = new System.String[m_FileType.Length - 1];

            for (int index = 0; index < m_FileType.Length; index++)
            {
                if (target == index)
                {
                    continue;
                }
                if (m_FileType[index] != null && count < array.Length)
                {
                    array[count] = m_FileType[index];
                }
                count++;
            }
            // Removing the only element leaves an empty array, not null.
            m_FileType = array;
        }
		
		#endregion

        /// <summary>
        /// 配列の要素数
        /// </summary>
       public string ArraySize
        {
            get
            {
                // A null array reports "0", the same as an empty one.
                if (m_FileType == null)
                {
                    return "0";
                }
                return m_FileType.Length.ToString();
            }
            // Assignments are ignored, so the count always comes from the array. The empty setter
            // keeps the property read/write, which XmlSerializer needs in order to write it.
            set
            {
                // nop
            }
        }
        /// <summary>
        /// 送信ファイルフォーマットリスト
        /// </summary>
        [System.Xml.Serialization.XmlElement("FileType")]
       public string[] FileType
        {
            get
            {
                return m_FileType;
            }
            // The given array is stored as is, not copied, so the caller and this list share it
            // until the next Add or RemoveAt.
            set
            {
                m_FileType = value;
            }
        }
    }
}
