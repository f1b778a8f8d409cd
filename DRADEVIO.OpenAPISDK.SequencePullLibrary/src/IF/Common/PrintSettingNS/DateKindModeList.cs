/*
 * Keeps the date kind mode strings in an array that Add and RemoveAt replace with a new array one
 * element longer or shorter. An array obtained earlier from the DateKindMode property is not
 * updated by later changes. Clone duplicates the array, and Equals matches two lists by length and
 * then element by element. ArraySize reports the element count as text.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class DateKindModeList
    {
        /// <summary>
        /// Null until the first Add or a direct assignment. The property keeps whatever instance it
        /// is given.
        /// </summary>
        private String[] m_DateKindMode;
        public DateKindModeList()
        {        }
        /// <summary>
        /// The copy gets its own array holding the same strings, so later edits to either list stay
        /// separate. A null array is not copied.
        /// </summary>
        public DateKindModeList Clone()
        {
            DateKindModeList obj = new DateKindModeList();
            if (m_DateKindMode != null){
                obj.DateKindMode = new String[m_DateKindMode.Length];
                for (int ii = 0; ii < m_DateKindMode.Length; ii++){
                    obj.DateKindMode[ii] = m_DateKindMode[ii];
                }
            }
            return obj;
        }
        /// <summary>
        /// False for a null argument, for a null array on only one side, or for differing lengths.
        /// Otherwise every slot must match, with null equal only to null and strings equal under
        /// ordinal String.Equals. Example: ["K", "L"] and ["K", "L"] are equal, while ["K", "L"]
        /// and ["L", "K"] are not, because order counts.
        /// </summary>
        public Boolean Equals(DateKindModeList obj)
        {
            if (obj != null){
            if (obj != null) {
                    if((m_DateKindMode == null && obj.DateKindMode != null) || (m_DateKindMode != null && obj.DateKindMode == null)){
                        return false;
                    }
                    if (m_DateKindMode != null && obj.DateKindMode != null){
                        if (!(m_DateKindMode.Length == obj.DateKindMode.Length)){
                            return false;
                        }
                        for (int ii = 0; ii < m_DateKindMode.Length; ii++){
if((m_DateKindMode[ii] == null && obj.DateKindMode[ii] != null) || (m_DateKindMode[ii] != null &&  obj.DateKindMode[ii] == null)){
                                return false;
                            }
                            if (m_DateKindMode[ii] != null && obj.DateKindMode[ii] != null){
                                if (!obj.DateKindMode[ii].Equals(m_DateKindMode[ii])){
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
        /// Appends target, allowing null, and returns the index of the new item. Example: with
        /// ["K"] stored, Add("L") returns 1 and leaves ["K", "L"].
        /// </summary>
        public int Add(String target)
        {
            if (m_DateKindMode == null){
                m_DateKindMode = new String[0];
            }
            String[] array = new String[m_DateKindMode.Length + 1];
            for (int ii = 0; ii < m_DateKindMode.Length; ii++){
            // Null slots are left alone because the fresh array already holds null there.
            if (m_DateKindMode[ii] != null){
                    array[ii] = m_DateKindMode[ii];
                }
            }
            array[m_DateKindMode.Length] = target;
            m_DateKindMode = array;
            // The item is at the end, so this equals the old length.
            return (m_DateKindMode.Length - 1);
        }
        /// <summary>
        /// A null array or an out-of-range index makes this a no-op, with no exception. Example:
        /// ["K", "L", "M"] with RemoveAt(2) gives ["K", "L"].
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_DateKindMode == null){
            }
            else {
                if (target < 0 || target >= m_DateKindMode.Length){
                }
                else {
                    int count = 0;
                    String[] array = new String[(m_DateKindMode.Length - 1)];
                    for (int ii = 0; ii < m_DateKindMode.Length; ii++){
                        if (target != ii) {
                            if (m_DateKindMode[ii] != null){
                                if (count < array.Length){
                                    array[count] = m_DateKindMode[ii];
                                }
                            }
                            // Null entries still advance the write position, so they stay null in
                            // the shorter array at their shifted index.
                            count++;
                        }
                    }
                    m_DateKindMode = array;
                }
            }
        }
        /// <summary>
        /// Returns the number of elements as text, or "0" for a null array. Values assigned to it
        /// are thrown away. XmlSerializer writes only properties with a public getter and setter,
        /// so the count is still output.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (m_DateKindMode == null){
                    return "0";
                }
                return m_DateKindMode.Length.ToString();
            }
            set
            {
                return;
            }
        }
        /// <summary>
        /// Each string in the array becomes a separate DateKindMode element, with no wrapping
        /// element.
        /// </summary>
        [XmlElement("DateKindMode")]
        public String[] DateKindMode
        {
            get
            {
                return m_DateKindMode;
            }
            set
            {
                m_DateKindMode = value;
            }
        }
    }
}
