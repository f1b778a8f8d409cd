/*
 * Manages the date color mode strings as an array replaced wholesale on each Add or RemoveAt, so
 * no change is made inside an existing array. Earlier references to the array keep the old
 * contents. Clone copies the array into a new one, and Equals compares two lists by length and
 * then slot by slot. ArraySize exposes the count as text alongside the repeated DateColorMode
 * elements.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class DateColorModeList
    {
        /// <summary>
        /// Null until Add runs or an array is assigned. Assignment through the property keeps the
        /// caller's own array instance.
        /// </summary>
        private String[] m_DateColorMode;
        public DateColorModeList()
        {        }
        /// <summary>
        /// A new array is filled with the same string references, so the copy can grow or shrink
        /// independently. Null stays null.
        /// </summary>
        public DateColorModeList Clone()
        {
            DateColorModeList obj = new DateColorModeList();
            if (m_DateColorMode != null){
                obj.DateColorMode = new String[m_DateColorMode.Length];
                for (int ii = 0; ii < m_DateColorMode.Length; ii++){
                    obj.DateColorMode[ii] = m_DateColorMode[ii];
                }
            }
            return obj;
        }
        /// <summary>
        /// A null argument gives false. Both arrays null counts as equal, and a null array against
        /// any array, even an empty one, counts as unequal. After the lengths match, each slot must
        /// match, with strings compared by ordinal String.Equals. Example: ["M1", "M2"] against
        /// ["M1", "M3"] fails at index 1.
        /// </summary>
        public Boolean Equals(DateColorModeList obj)
        {
            if (obj != null){
            if (obj != null) {
                    if((m_DateColorMode == null && obj.DateColorMode != null) || (m_DateColorMode != null && obj.DateColorMode == null)){
                        return false;
                    }
                    if (m_DateColorMode != null && obj.DateColorMode != null){
                        if (!(m_DateColorMode.Length == obj.DateColorMode.Length)){
                            return false;
                        }
                        for (int ii = 0; ii < m_DateColorMode.Length; ii++){
if((m_DateColorMode[ii] == null && obj.DateColorMode[ii] != null) || (m_DateColorMode[ii] != null &&  obj.DateColorMode[ii] == null)){
                                return false;
                            }
                            if (m_DateColorMode[ii] != null && obj.DateColorMode[ii] != null){
                                if (!obj.DateColorMode[ii].Equals(m_DateColorMode[ii])){
                                    return false;
                                }
                            }                        }
                    }
                }
                else {
                    return false;
                }
                }
                else{
                return false;
                }
                return true;
        }
        /// <summary>
        /// Appends target, even when it is null, and returns its position. Example: an empty array
        /// Add("M1") gives ["M1"] and returns 0, and a following Add("M2") gives ["M1", "M2"] and
        /// returns 1.
        /// </summary>
        public int Add(String target)
        {
            if (m_DateColorMode == null){
                m_DateColorMode = new String[0];
            }
            String[] array = new String[m_DateColorMode.Length + 1];
            for (int ii = 0; ii < m_DateColorMode.Length; ii++){
            // Leaving null slots unset gives the same result, because a new String array starts
            // with every slot null.
            if (m_DateColorMode[ii] != null){
                    array[ii] = m_DateColorMode[ii];
                }
            }
            array[m_DateColorMode.Length] = target;
            m_DateColorMode = array;
            // The appended item occupies the final slot of the new array.
            return (m_DateColorMode.Length - 1);
        }
        /// <summary>
        /// Silently ignores a null array or an index outside 0 to Length-1. Example: ["M1", "M2"]
        /// with RemoveAt(1) becomes ["M1"], and then RemoveAt(0) leaves a zero-length array.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_DateColorMode == null){
            }
            else {
                if (target < 0 || target >= m_DateColorMode.Length){
                }
                else {
                    int count = 0;
                    String[] array = new String[(m_DateColorMode.Length - 1)];
                    for (int ii = 0; ii < m_DateColorMode.Length; ii++){
                        if (target != ii) {
                            if (m_DateColorMode[ii] != null){
                                if (count < array.Length){
                                    array[count] = m_DateColorMode[ii];
                                }
                            }
                            // Incrementing for null slots too keeps each later item at its
                            // original index minus one past the removed slot.
                            count++;
                        }
                    }
                    m_DateColorMode = array;
                }
            }
        }
        /// <summary>
        /// Gives the count as a string, "0" for a null array. Assigning to it has no effect. The
        /// empty setter still lets XmlSerializer treat it as a read-write property and write it
        /// out.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (m_DateColorMode == null){
                    return "0";
                }
                return m_DateColorMode.Length.ToString();
            }
            set
            {
                return;
            }
        }
        /// <summary>
        /// Applied to an array, XmlElement emits one DateColorMode element per string, with no
        /// enclosing element.
        /// </summary>
        [XmlElement("DateColorMode")]
        public String[] DateColorMode
        {
            get
            {
                return m_DateColorMode;
            }
            set
            {
                m_DateColorMode = value;
            }
        }
    }
}
