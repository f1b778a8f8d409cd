/*
 * Models a list of selectable entries, each with an ID, a name and an optional icon, as a growable
 * array that is also the XML shape of the list. SelectionList owns deep copies: Clone, Add and
 * RemoveAt all rebuild the array from Selection.Clone copies. As a result, entries read from the
 * Selection array before a change are no longer the stored objects afterwards. Equals on both
 * types compares field by field, treating two nulls as equal, and the list version walks its
 * elements in order.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ControlNS
{
    public class SelectionList
    {
        private Selection[] m_Selection;

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectionList()
        {
            m_Selection = null;
        }

        /// <summary>
        /// Duplication of itself returns a new object.
        /// </summary>
        /// <returns>Duplicate object of itself.</returns>
        public SelectionList Clone()
        {
            SelectionList tmp = new SelectionList();

            // Null slots stay null in the copy, because a new array starts with every element
            // null.
            if (this.m_Selection != null)
            {
                tmp.Selection = new Selection[this.m_Selection.Length];
                for (int i = 0; i < this.m_Selection.Length; i++)
                {
                    if (this.m_Selection[i] != null)
                    {
                        tmp.Selection[i] = this.m_Selection[i].Clone();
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
        public bool Equals(SelectionList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array matches only another null array. A list emptied by RemoveAt
                    // holds a zero-length array, so it does not equal a new list, whose array is
                    // null.
                    if (this.m_Selection == null && obj.Selection != null || this.m_Selection != null && obj.Selection == null)
                    {
                        return false;
                    }
                    else if (this.m_Selection != null && obj.Selection != null)
                    {
                        if (this.m_Selection.Length != obj.Selection.Length)
                        {
                            return false;
                        }

                        for (int i = 0; i < this.m_Selection.Length; i++)
                        {
                            // Entries are compared by position, so the same entries in another
                            // order are unequal. A null slot equals only a null slot.
                            if (this.m_Selection[i] == null && obj.Selection[i] != null || this.m_Selection[i] != null && obj.Selection[i] == null)
                            {
                                return false;
                            }
                            else if (this.m_Selection[i] != null && obj.Selection[i] != null && !obj.Selection[i].Equals(this.m_Selection[i]))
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
        /// Appends a clone of target and returns its index; target must be non-null, since its
        /// Clone is called. Each call allocates an array one longer and clones every existing
        /// entry, so later changes to the caller's object never reach the list. For example, on a
        /// new list the first Add makes a one-element array and returns 0.
        /// </summary>
        public int Add(Selection target)
        {
            if (m_Selection == null)
            {
                m_Selection = new Selection[0];
            }

            Selection[] tmpArray = new Selection[m_Selection.Length + 1];

            for (int i = 0; i < m_Selection.Length; i++)
            {
                if (m_Selection[i] != null)
                {
                    tmpArray[i] = m_Selection[i].Clone();
                }
            }
            tmpArray[m_Selection.Length] = target.Clone();

            m_Selection = tmpArray;

            return m_Selection.Length - 1;
        }

        /// <param name="target">offset</param>
        public void RemoveAt(int target)
        {
            // Removes the entry at target, and silently does nothing for a null array or an index
            // outside 0 to Length - 1. offset is the next free slot in the shorter array: removing
            // index 1 from three entries copies index 0 to slot 0 and index 2 to slot 1.
            int offset = 0;

            if (m_Selection == null)
            {
                return;
            }

            if (target < 0 || m_Selection.Length <= target)
            {
                return;
            }

            Selection[] tmpArray = new Selection[m_Selection.Length - 1];

            for (int i = 0; i < m_Selection.Length; i++)
            {
                if (target != i)
                {
                    if (m_Selection[i] != null && offset < tmpArray.Length)
                    {
                        tmpArray[offset] = m_Selection[i].Clone();
                    }
                    // offset advances even for null entries, so later entries keep their order and
                    // the null slot stays null.
                    offset++;
                }
            }

            m_Selection = tmpArray;
        }

        /// <summary>
        /// Count of entries as decimal text. The setter discards its value; because XmlSerializer
        /// writes only public read-write properties, the count appears in serialized output while a
        /// deserialized count is ignored.
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_Selection == null)
                {
                    return "0";
                }
                else
                {
                    return m_Selection.Length.ToString();
                }
            }

            set
            {
            }
        }

        /// <summary>
        /// Each entry is serialized as a repeated Selection element directly inside the list, with
        /// no wrapping array element.
        /// </summary>
        [XmlElement("Selection")]
        public Selection[] Selection
        {
            get
            {
                return m_Selection;
            }

            set
            {
                m_Selection = value;
            }
        }
    }

    public class Selection
    {
        private string m_ID;

        private string m_Name;

        private DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.IconNS.Icon m_Icon;

        /// <summary>
        /// Constructor
        /// </summary>
        public Selection()
        {
            m_Icon = null;
        }

        /// <summary>
        /// Duplication of itself returns a new object.
        /// </summary>
        /// <returns>Duplicate object of itself.</returns>
        public Selection Clone()
        {
            Selection tmp = new Selection();

            // The ID and Name strings are shared with the copy, while Icon is deep-copied through
            // its own Clone.
            tmp.ID = this.m_ID;
            tmp.Name = this.m_Name;
            if (this.m_Icon != null)
            {
                tmp.Icon = this.m_Icon.Clone();
            }

            return tmp;
        }

        /// <summary>
        /// Comparison with the object specified by argument.
        /// </summary>
        /// <param name="obj">object to be compared</param>
        /// <returns>Returns true if equal, other returns false.</returns>
        public bool Equals(Selection obj)
        {
            // Fields are checked in the order ID, Name, Icon, and the first difference returns
            // false. String comparison is ordinal and case-sensitive, and Icon uses its own
            // Equals.
            if (obj != null)
            {
                // compare for ID
                if (this.m_ID == null && obj.ID != null || this.m_ID != null && obj.ID == null)
                {
                    return false;
                }
                else if (this.m_ID != null && obj.ID != null && !obj.ID.Equals(this.m_ID))
                {
                    return false;
                }

                // compare for Name
                if (this.m_Name == null && obj.Name != null || this.m_Name != null && obj.Name == null)
                {
                    return false;
                }
                else if (this.m_Name != null && obj.Name != null && !obj.Name.Equals(this.m_Name))
                {
                    return false;
                }

                // compare for Icon
                if (this.m_Icon == null && obj.Icon != null || this.m_Icon != null && obj.Icon == null)
                {
                    return false;
                }
                else if (this.m_Icon != null && obj.Icon != null && !obj.Icon.Equals(this.m_Icon))
                {
                    return false;
                }

                return true;
            }

            return false;
        }

        public string ID
        {
            get
            {
                return m_ID;
            }

            set
            {
                m_ID = value;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }

            set
            {
                m_Name = value;
            }
        }

        public DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.IconNS.Icon Icon
        {
            get
            {
                return m_Icon;
            }

            set
            {
                m_Icon = value;
            }
        }
    }
}
