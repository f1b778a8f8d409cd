/*
 * Holds an ordered array of file type strings, which its XmlElement attribute writes as one
 * FileType element per entry; ScanFunctionInformation keeps one as an optional list. Add and
 * RemoveAt allocate a replacement array on every call, so an array obtained from the getter before
 * the call is not updated.
 */
using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.ScanFunctionInformationNS
{
    public class FileTypeList
    {
        private string[] m_FileType;

        public FileTypeList()
        {
        }

        public FileTypeList Clone()
        {
            FileTypeList newFileTypeList = new FileTypeList();
            if ( m_FileType != null )
            {
                newFileTypeList.FileType = new string[m_FileType.Length];
                for( int ii = 0; ii < m_FileType.Length; ++ii )
	            {
                  newFileTypeList.FileType[ii] = m_FileType[ii];
	            }
            }
            return newFileTypeList;
        }

        /// <summary>
        /// Lists are equal only when lengths match and each index holds two nulls or two strings
        /// equal under case-sensitive ordinal comparison, so a reordered or recased list differs,
        /// as does an empty array compared with null.
        /// </summary>
        public bool Equals(FileTypeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((m_FileType == null && obj.FileType != null) || (m_FileType != null && obj.FileType == null))
                    {
                        return false;
                    }
                    else if (m_FileType != null && obj.FileType != null)
                    {
                        if (m_FileType.Length != obj.FileType.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < m_FileType.Length; i++)
                        {
                            if ((m_FileType[i] == null && obj.FileType[i] != null) || (m_FileType[i] != null && obj.FileType[i] == null))
                            {
                                return false;
                            }
                            else if (m_FileType[i] != null && obj.FileType[i] != null)
                            {
                                if (!obj.FileType[i].Equals(m_FileType[i]))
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
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Appends target and returns its index, accepting null and repeats; starting from a null
        /// array, adding F then G leaves [F, G] and returns 0 then 1.
        /// </summary>
        public int Add(string target)
        {
            if (m_FileType == null)
            {
                m_FileType = new string[0];
            }

            string[] cloneArray = new string[m_FileType.Length + 1];
            for (int ii = 0; ii < m_FileType.Length; ii++)
            {
                if (m_FileType[ii] != null)
                {
                    cloneArray[ii] = m_FileType[ii];
                }
            }

            cloneArray[m_FileType.Length] = target;
            m_FileType = cloneArray;

            return m_FileType.Length - 1;
        }

        /// <summary>
        /// Deletes entry target and shifts the rest down; without an array, or with a negative
        /// index or one at or past Length, it returns silently.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_FileType == null)
            {
                return;
            }

            if (target < 0 || target >= m_FileType.Length)
            {
                return;
            }

            int ii = 0;
            string[] tmp = new string[m_FileType.Length - 1];
            for (int cnt = 0; cnt < m_FileType.Length; cnt++)
            {
                if (target != cnt)
                {
                    if (m_FileType[cnt] != null)
                    {
                        if (ii < tmp.Length)
                        {
                            tmp[ii] = m_FileType[cnt];
                        }
                    }
                    // ii counts each kept slot even when it holds null, so nothing after the
                    // removed entry is misplaced; removing 1 from [F, G, H] gives [F, H].
                    ii++;
                }
            }
            // After removing the only entry the array is empty, not null, which Equals
            // distinguishes from a list with no array.
            m_FileType = tmp;
            return;
        }

        /// <summary>
        /// Count as text, "0" for a null array. XmlSerializer serializes only properties with both
        /// accessors, so the empty setter lets this be written while values read back are dropped.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_FileType == null)
                    return "0";
                else
                    return m_FileType.Length.ToString();
            }
            set
            {
            }
        }

        [XmlElement("FileType")]
        public string[] FileType
        {
            get
            {
                return m_FileType;
            }
            set
            {
                m_FileType = value;
            }
        }
    }
}
