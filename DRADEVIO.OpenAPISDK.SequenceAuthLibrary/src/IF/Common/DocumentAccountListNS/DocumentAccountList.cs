/*
 * Wraps an array of DocumentAccount entries that XmlElement serializes as repeated DocumentAccount
 * elements with no wrapper element. Add grows the array by one on each call, ArraySize reports its
 * length as text, Clone copies it entry by entry, and Equals compares it position by position. A
 * null array and an empty array stay distinct: ArraySize shows "0" for both, but Equals treats
 * them as different.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentAccountListNS
{
    /// <summary>
    /// 文書アカウント一覧
    /// </summary>
    public class DocumentAccountList
    {
        private DocumentAccount[] m_DocumentAccount;

        public DocumentAccountList Clone()
        {
            DocumentAccountList clone = new DocumentAccountList();
            if (m_DocumentAccount != null)
            {
                // The clone gets its own array of the same length, so adding or replacing entries
                // in one list leaves the other untouched, and null slots stay null.
                clone.DocumentAccount = new DocumentAccount[m_DocumentAccount.Length];
                for (int index = 0; index < m_DocumentAccount.Length; index++)
                {
                    if (m_DocumentAccount[index] != null)
                    {
                        clone.DocumentAccount[index] = m_DocumentAccount[index].Clone();
                    }
                }
            }
            return clone;
        }

        public bool Equals(DocumentAccountList obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (m_DocumentAccount == null || obj.DocumentAccount == null)
            {
                // Reached when at least one array is null; the lists match only if both are null.
                return m_DocumentAccount == obj.DocumentAccount;
            }
            if (m_DocumentAccount.Length != obj.DocumentAccount.Length)
            {
                return false;
            }
            for (int index = 0; index < m_DocumentAccount.Length; index++)
            {
                if (m_DocumentAccount[index] == null || obj.DocumentAccount[index] == null ? m_DocumentAccount[index] != obj.DocumentAccount[index] : !m_DocumentAccount[index].Equals(obj.DocumentAccount[index]))
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Add メソッド
        /// </summary>
        /// <returns>int 追加した要素のインデックス</returns>
        public int Add(DocumentAccount target)
        {
            // Each call allocates a new array one longer and copies the old one into it, so n
            // additions copy about n²/2 entries. Starting from a null array, the new array has
            // length 1 and the target goes to index 0.
            DocumentAccount[] array = new DocumentAccount[(m_DocumentAccount == null ? 0 : m_DocumentAccount.Length) + 1];
            if (m_DocumentAccount != null)
            {
                m_DocumentAccount.CopyTo(array, 0);
            }
            array[array.Length - 1] = target;
            // Swapping in the new array means an array read earlier from the DocumentAccount
            // property does not see this addition.
            m_DocumentAccount = array;
            return array.Length - 1;
        }

        /// <summary>
        /// 配列の要素数
        /// </summary>
        public string ArraySize
        {
            get { return m_DocumentAccount == null ? "0" : m_DocumentAccount.Length.ToString(); }
            // The setter discards its value, so ArraySize always reflects the array's current
            // length.
            set { }
        }

        [XmlElement("DocumentAccount")]
        public DocumentAccount[] DocumentAccount
        {
            get { return m_DocumentAccount; }
            set { m_DocumentAccount = value; }
        }
    }
}
