/*
 * Holds an ordered list of document charge entries in an array that is null until the first Add
 * and is also the XML form of the list. Every change rebuilds the array: Add and RemoveAt allocate
 * a new one filled with clones, and Clone deep-copies each entry. Equals compares lengths first
 * and then entries by position.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.DocumentChargeListNS
{
    public class DocumentChargeList
    {
        private DocumentCharge[] m_DocumentCharge;

        /// <summary>
        /// Constructor
        /// </summary>
        public DocumentChargeList()
        {
            // Null means no entries; ArraySize reports "0" for it, the same as for an empty array.
            m_DocumentCharge = null;
        }

        /// <summary>
        /// Duplication of itself returns a new object.
        /// </summary>
        /// <returns>Duplicate object of itself.</returns>
        public DocumentChargeList Clone()
        {
            DocumentChargeList tmp = new DocumentChargeList();

            if (this.m_DocumentCharge != null)
            {
                tmp.DocumentCharge = new DocumentCharge[this.m_DocumentCharge.Length];
                for (int i = 0; i < this.m_DocumentCharge.Length; i++)
                {
                    if (this.m_DocumentCharge[i] != null)
                    {
                        tmp.DocumentCharge[i] = this.m_DocumentCharge[i].Clone();
                    }
                }
            }

            return tmp;
        }

        /// <summary>
        /// Comparison with the object specified by argument.
        /// </summary>
        /// <param name="obj">object to be compared</param>
        /// <returns>Returns true if equal, other returns false.</returns>
        public bool Equals(DocumentChargeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array matches only a null one. A list emptied by RemoveAt holds a
                    // zero-length array and so is unequal to a new list.
                    if (this.m_DocumentCharge == null && obj.DocumentCharge != null || this.m_DocumentCharge != null && obj.DocumentCharge == null)
                    {
                        return false;
                    }
                    else if (this.m_DocumentCharge != null && obj.DocumentCharge != null)
                    {
                        if (this.m_DocumentCharge.Length != obj.DocumentCharge.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < this.m_DocumentCharge.Length; i++)
                        {
                            // Entries are matched by index, so order matters. Null slots match
                            // only null slots, and other pairs use DocumentCharge.Equals.
                            if (this.m_DocumentCharge[i] == null && obj.DocumentCharge[i] != null || this.m_DocumentCharge[i] != null && obj.DocumentCharge[i] == null)
                            {
                                return false;
                            }
                            else if (this.m_DocumentCharge[i] != null && obj.DocumentCharge[i] != null && !obj.DocumentCharge[i].Equals(this.m_DocumentCharge[i]))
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
        /// Appends a clone of target, which must be non-null because its Clone is called, and
        /// returns the old length as the new index. Every existing entry is cloned into an array
        /// one longer. For example, a list of two entries becomes a new array of three and the call
        /// returns 2.
        /// </summary>
        public int Add(DocumentCharge target)
        {
            if (m_DocumentCharge == null)
            {
                m_DocumentCharge = new DocumentCharge[0];
            }

            DocumentCharge[] tmpArray = new DocumentCharge[m_DocumentCharge.Length + 1];

            for (int i = 0; i < m_DocumentCharge.Length; i++)
            {
                if (m_DocumentCharge[i] != null)
                {
                    tmpArray[i] = m_DocumentCharge[i].Clone();
                }
            }
            tmpArray[m_DocumentCharge.Length] = target.Clone();

            m_DocumentCharge = tmpArray;

            return m_DocumentCharge.Length - 1;
        }

        /// <param name="target">offset</param>
        public void RemoveAt(int target)
        {
            // Silently does nothing for a null array or an index outside 0 to Length - 1. offset
            // counts the filled slots of the shorter array: removing index 0 of three entries
            // copies entries 1 and 2 to slots 0 and 1.
            int offset = 0;

            if (m_DocumentCharge == null)
            {
                return;
            }

            if (target < 0 || m_DocumentCharge.Length <= target)
            {
                return;
            }

            DocumentCharge[] tmpArray = new DocumentCharge[m_DocumentCharge.Length - 1];

            for (int i = 0; i < m_DocumentCharge.Length; i++)
            {
                if (target != i)
                {
                    // A null entry leaves its slot null but still advances offset, keeping later
                    // entries in order.
                    if (m_DocumentCharge[i] != null && offset < tmpArray.Length)
                    {
                        tmpArray[offset] = m_DocumentCharge[i].Clone();
                    }
                    offset++;
                }
            }

            m_DocumentCharge = tmpArray;
        }

        /// <summary>
        /// Entry count as decimal text. The empty setter discards any value, so XmlSerializer
        /// writes the count out but ignores it on reading.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_DocumentCharge == null)
                {
                    return "0";
                }
                else
                {
                    return m_DocumentCharge.Length.ToString();
                }
            }

            set
            {
            }
        }

        /// <summary>
        /// Entries serialize as repeated DocumentCharge elements with no wrapping array element.
        /// The getter returns the live array, so edits to its slots change this list.
        /// </summary>
        [XmlElement("DocumentCharge")]
        public DocumentCharge[] DocumentCharge
        {
            get
            {
                return m_DocumentCharge;
            }

            set
            {
                m_DocumentCharge = value;
            }
        }
    }
}
