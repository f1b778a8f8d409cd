/*
 * Keeps an array of FaxDocumentAccount entries that XmlSerializer reads and writes as repeated
 * FaxDocumentAccount elements. The list treats the array as replaceable: Add and RemoveAt each
 * allocate a new array and fill it with Clone results of the surviving entries instead of changing
 * the old one. Clone and Equals walk the array index by index and keep null slots in place. The
 * array stays null until something sets it or Add is called.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.AccountMapNS
{
    /// <summary>
    /// FaxDocumentAccountList ビジネスロジック
    /// </summary>
    public class FaxDocumentAccountList
    {
        // member fields
        private FaxDocumentAccount[] m_FaxDocumentAccount = null;

        public FaxDocumentAccountList()
        {
            m_FaxDocumentAccount = null;
        }

        #region Public method
        /// <summary>
        /// FaxDocumentAccountList オブジェクトを複製する。
        /// </summary>
        /// <returns>複製したオブジェクト</returns>
        public FaxDocumentAccountList Clone()
        {
            FaxDocumentAccountList obj = new FaxDocumentAccountList();

            // FaxDocumentAccount 配列
            if (this.m_FaxDocumentAccount != null)
            {
                // The copy has the same length, and null slots stay null instead of being cloned.
                obj.FaxDocumentAccount = new FaxDocumentAccount[this.m_FaxDocumentAccount.Length];
                for (int i = 0; i < this.m_FaxDocumentAccount.Length; i++)
                {
                    if (this.m_FaxDocumentAccount[i] != null)
                    {
                        obj.FaxDocumentAccount[i] = this.m_FaxDocumentAccount[i].Clone();
                    }
                }
            }
            return obj;
        }

        /// <summary>
        /// Null arrays on both sides count as equal, and so do null slots at the same index. Any
        /// other null mismatch, a different length, or a pair of entries that fail Equals returns
        /// false. This overload leaves object.Equals and GetHashCode unchanged.
        /// </summary>
        public bool Equals(FaxDocumentAccountList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if ((this.m_FaxDocumentAccount == null && obj.FaxDocumentAccount != null) || (this.m_FaxDocumentAccount != null && obj.FaxDocumentAccount == null))
                    {
                        return false;
                    }
                    else if (this.m_FaxDocumentAccount != null && obj.FaxDocumentAccount != null)
                    {
                        if (this.m_FaxDocumentAccount.Length != obj.FaxDocumentAccount.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < this.m_FaxDocumentAccount.Length; i++)
                        {
                            // Entries are compared by position, so two lists holding the same
                            // accounts in a different order are not equal.
                            if ((this.m_FaxDocumentAccount[i] == null && obj.FaxDocumentAccount[i] != null) || (this.m_FaxDocumentAccount[i] != null && obj.FaxDocumentAccount[i] == null))
                            {
                                return false;
                            }
                            else if (this.m_FaxDocumentAccount[i] != null && obj.FaxDocumentAccount[i] != null && !obj.FaxDocumentAccount[i].Equals(this.m_FaxDocumentAccount[i]))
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
        /// Called on a null array, this first makes an empty one, so the first Add returns index 0.
        /// target must not be null, because it is cloned.
        /// </summary>
        public int Add(FaxDocumentAccount target)
        {
            if (this.m_FaxDocumentAccount == null)
            {
                this.m_FaxDocumentAccount = new FaxDocumentAccount[0];
            }

            // Existing entries are cloned into the new array, so any reference a caller took from
            // the FaxDocumentAccount property before this call no longer points into the list.
            FaxDocumentAccount[] arTemp = new FaxDocumentAccount[this.m_FaxDocumentAccount.Length + 1];
            for (int j = 0; j < this.m_FaxDocumentAccount.Length; j++)
            {
                if (this.m_FaxDocumentAccount[j] != null)
                {
                    arTemp[j] = this.m_FaxDocumentAccount[j].Clone();
                }
            }

            arTemp[this.m_FaxDocumentAccount.Length] = target.Clone();

            this.m_FaxDocumentAccount = arTemp;

            // This is the index of the new entry; with three entries already present, it returns
            // 3.
            return (this.m_FaxDocumentAccount.Length - 1);
        }

        /// <summary>
        /// A null array or an out-of-range index returns without a change or an exception.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (this.m_FaxDocumentAccount == null)
            {
                return;
            }

            if ((target < 0) || (target >= this.m_FaxDocumentAccount.Length))
            {
                // 削除しない
                return;
            }

            int iPos = 0;
            // For length 3 with target 1, the new array has length 2, and entries 0 and 2 move to
            // positions 0 and 1.
            FaxDocumentAccount[] arTemp = new FaxDocumentAccount[this.m_FaxDocumentAccount.Length - 1];
            for (int j = 0; j < this.m_FaxDocumentAccount.Length; j++)
            {
                if (target != j)
                {
                    if (this.m_FaxDocumentAccount[j] != null && iPos < arTemp.Length)
                    {
                        arTemp[iPos] = this.m_FaxDocumentAccount[j].Clone();
                    }

                    // iPos advances even for a null entry, so null slots keep their relative
                    // position in the shorter array.
                    iPos++;
                }
            }

            this.m_FaxDocumentAccount = arTemp;
        }

        #endregion

        #region properties
        /// <summary>
        /// The empty setter makes the property read/write, which XmlSerializer needs in order to
        /// include it. Any value read back is discarded, and the count always comes from the array;
        /// a null array gives "0".
        /// </summary>
        public string ArraySize
        {
            set { }
            get
            {
                if (this.m_FaxDocumentAccount == null)
                {
                    return "0";
                }
                else
                {
                    return this.m_FaxDocumentAccount.Length.ToString();
                }
            }
        }

        /// <summary>
        /// Without a wrapper element, each entry becomes its own FaxDocumentAccount element
        /// directly under the list element.
        /// </summary>
        [XmlElement("FaxDocumentAccount")]
        public FaxDocumentAccount[] FaxDocumentAccount
        {
            set { this.m_FaxDocumentAccount = value; }
            get { return this.m_FaxDocumentAccount; }
        }
        #endregion
    }
}
