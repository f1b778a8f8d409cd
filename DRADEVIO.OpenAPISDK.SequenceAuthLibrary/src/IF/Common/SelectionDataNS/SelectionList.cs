/*
 * Wraps a growable array of Selection entries. Add and RemoveAt replace the array with a new one
 * of the new size, cloning every surviving entry. Clone and Equals walk the array element by
 * element, and ArraySize reports the current length as a string.
 */
namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.SelectionDataNS
{
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// @~english SelectionList structure
    /// @~japanese SelectionList構造体
    /// </summary>
    public class SelectionList{

    /// <summary>
    /// Null means no array at all. Add turns it into a real array, and RemoveAt of the last entry
    /// leaves an empty array, not null.
    /// </summary>
    private Selection[] m_Selection;

    public SelectionList()
    {
        m_Selection = null;
    }

    public SelectionList Clone()
    {
        SelectionList cloneObj = new SelectionList();


        // The clone gets an array of the same length. Null slots stay null, and every other entry
        // is cloned, so slot positions are kept.
        if(this.m_Selection != null)
        {
            cloneObj.Selection = new Selection[m_Selection.Length];

            for (int index = 0; index < this.m_Selection.Length; index++)
            {
                if (this.m_Selection[index] != null)
                {
                    cloneObj.Selection[index] = this.m_Selection[index].Clone();
                }
            }
        }
        return cloneObj;
    }

    public bool Equals(SelectionList obj)
    {
        if (obj != null)
        {
            if (obj != null)
            {
                if(this.m_Selection == null && obj.Selection != null
                   || this.m_Selection != null && obj.Selection == null){
                       return false;
                }
                // Arrays must have equal length and match slot by slot in order, so the same
                // entries in a different order are unequal. A null slot matches only a null slot.
                if(this.m_Selection != null && obj.Selection != null){
                    if(this.m_Selection.Length != obj.Selection.Length)
                    {
                        return false;
                    }
                    for (int index = 0; index < this.m_Selection.Length; index++)
                    {
                        if(this.m_Selection[index]  == null   && obj.Selection[index] != null
                           || this.m_Selection[index] != null && obj.Selection[index] == null){
                               return false;
                        }
                        if(this.m_Selection[index] != null && obj.Selection[index] != null && !obj.Selection[index].Equals( this.m_Selection[index] ))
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
    /// Builds an array one longer, clones the existing entries and the target into it, and returns
    /// the target's index. For example, with two entries the new array has length 3, the target's
    /// clone goes to index 2, and 2 is returned. A null target throws NullReferenceException at
    /// target.Clone().
    /// </summary>
    public int Add(Selection target)
    {
        if (m_Selection == null)
        {
            m_Selection = new Selection[0];
        }
        Selection[] tmp = new Selection[m_Selection.Length + 1];

        for (int index = 0; index < m_Selection.Length; index++)
        {
            if (m_Selection[index] != null)
            {
                tmp[index] = m_Selection[index].Clone();
            }
        }

        tmp[m_Selection.Length] = target.Clone();
        m_Selection = tmp;

        return (m_Selection.Length - 1);
    }

    /// <summary>
    /// A null array or an index outside 0 to Length-1 leaves the list untouched.
    /// </summary>
    public void RemoveAt(int target)
    {
        if (m_Selection == null)
        {
            return;
        }

        // index is out of range, return
        if ((target < 0) || (target >= m_Selection.Length))
        {
            return;
        }

        // The counter index advances only for kept slots, which moves later entries down by one.
        // Removing 1 from three entries puts old 0 at 0 and old 2 at 1.
        int index = 0;
        Selection[] tmp = new Selection[m_Selection.Length - 1];

        for (int i = 0; i < m_Selection.Length; i++)
        {
            if (target != i)
            {
                if ((m_Selection[i] != null) && (index < tmp.Length))
                {
                    tmp[index] = m_Selection[i].Clone();
                }
                ++index;
            }
        }

        m_Selection = tmp;
    }

    

    /// <summary>
    /// @~english ArraySize
    /// @~japanese ArraySize
    /// </summary>
    public string ArraySize{
        // Returns "0" both when the array is null and when it is empty.
        get
        {
            if (this.m_Selection == null)
            {
                return "0";
            }
            return this.m_Selection.Length.ToString();
        }
        // Any assigned value is discarded, so the size always follows the array.
        set
        {

        }
    }
    

    /// <summary>
    /// @~english Selection
    /// @~japanese Selection
    /// </summary>
    [XmlElement("Selection")]
    public Selection[] Selection{
        get
        {
        return this.m_Selection;
        }
        // The setter keeps the caller's array. After Add or RemoveAt this instance holds a new
        // array and the caller's array no longer reflects it.
        set
        {
        m_Selection = value;
        }
    }
    }
}
