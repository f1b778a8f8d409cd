/*
 * Stores the modes for the date-only-on-first-page setting as a string array. Add and RemoveAt
 * each build a replacement array one slot longer or shorter instead of changing the current one,
 * so references taken earlier from DateOnlyFirstPageMode keep the old contents. Clone duplicates
 * the array, and Equals compares by content, where order and null slots count. ArraySize reports
 * the element count as text next to the repeated DateOnlyFirstPageMode elements.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class DateOnlyFirstPageModeList
    {
        /// <summary>
        /// Null until something is added or an array is assigned. A direct assignment stores that
        /// same array, so the caller and this object then share it.
        /// </summary>
        private String[] m_DateOnlyFirstPageMode;
        public DateOnlyFirstPageModeList()
        {        }
        /// <summary>
        /// Allocates a same-length array and copies each slot, including null slots. The copy and
        /// the original can then grow or shrink separately. A null array gives a copy whose array
        /// is also null.
        /// </summary>
        public DateOnlyFirstPageModeList Clone()
        {
            DateOnlyFirstPageModeList obj = new DateOnlyFirstPageModeList();
            if (m_DateOnlyFirstPageMode != null){
                obj.DateOnlyFirstPageMode = new String[m_DateOnlyFirstPageMode.Length];
                for (int ii = 0; ii < m_DateOnlyFirstPageMode.Length; ii++){
                    obj.DateOnlyFirstPageMode[ii] = m_DateOnlyFirstPageMode[ii];
                }
            }
            return obj;
        }
        /// <summary>
        /// A null argument gives false. Null against null is equal and null against an empty array
        /// is not. Arrays of different length differ. Otherwise each pair of slots must match, with
        /// null equal only to null and strings equal under ordinal String.Equals. Example: ["On",
        /// null] equals ["On", null], but ["On"] and ["on"] differ because of case.
        /// </summary>
        public Boolean Equals(DateOnlyFirstPageModeList obj)
        {
            if (obj != null){
            if (obj != null) {
                    if((m_DateOnlyFirstPageMode == null && obj.DateOnlyFirstPageMode != null) || (m_DateOnlyFirstPageMode != null && obj.DateOnlyFirstPageMode == null)){
                        return false;
                    }
                    if (m_DateOnlyFirstPageMode != null && obj.DateOnlyFirstPageMode != null){
                        if (!(m_DateOnlyFirstPageMode.Length == obj.DateOnlyFirstPageMode.Length)){
                            return false;
                        }
                        for (int ii = 0; ii < m_DateOnlyFirstPageMode.Length; ii++){
if((m_DateOnlyFirstPageMode[ii] == null && obj.DateOnlyFirstPageMode[ii] != null) || (m_DateOnlyFirstPageMode[ii] != null &&  obj.DateOnlyFirstPageMode[ii] == null)){
                                return false;
                            }
                            if (m_DateOnlyFirstPageMode[ii] != null && obj.DateOnlyFirstPageMode[ii] != null){
                                if (!obj.DateOnlyFirstPageMode[ii].Equals(m_DateOnlyFirstPageMode[ii])){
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
        /// Appends target, null included, and returns its index. Example: starting from null,
        /// Add("On") gives ["On"] and returns 0, and Add("Off") then gives ["On", "Off"] and
        /// returns 1. Every call copies the whole array.
        /// </summary>
        public int Add(String target)
        {
            if (m_DateOnlyFirstPageMode == null){
                m_DateOnlyFirstPageMode = new String[0];
            }
            // The new array is exactly one slot larger, and the added item goes in its last slot.
            String[] array = new String[m_DateOnlyFirstPageMode.Length + 1];
            for (int ii = 0; ii < m_DateOnlyFirstPageMode.Length; ii++){
            // Copying only non-null slots gives the same array, because the new array's slots
            // start out null.
            if (m_DateOnlyFirstPageMode[ii] != null){
                    array[ii] = m_DateOnlyFirstPageMode[ii];
                }
            }
            array[m_DateOnlyFirstPageMode.Length] = target;
            m_DateOnlyFirstPageMode = array;
            // The index stays valid only until the next RemoveAt changes the positions.
            return (m_DateOnlyFirstPageMode.Length - 1);
        }
        /// <summary>
        /// Ignores a null array and any index below 0 or at or above the length, throwing nothing.
        /// Example: ["On", "Off"] with RemoveAt(0) becomes ["Off"], and RemoveAt(-1) changes
        /// nothing.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_DateOnlyFirstPageMode == null){
            }
            else {
                if (target < 0 || target >= m_DateOnlyFirstPageMode.Length){
                }
                else {
                    int count = 0;
                    // One slot shorter than the current array. When one element remains and it is
                    // removed, the result is a zero-length array and not null.
                    String[] array = new String[(m_DateOnlyFirstPageMode.Length - 1)];
                    for (int ii = 0; ii < m_DateOnlyFirstPageMode.Length; ii++){
                        if (target != ii) {
                            if (m_DateOnlyFirstPageMode[ii] != null){
                                if (count < array.Length){
                                    array[count] = m_DateOnlyFirstPageMode[ii];
                                }
                            }
                            // Advancing past null slots too keeps every later item at its original
                            // index minus one once past the removed slot.
                            count++;
                        }
                    }
                    // The old array is released from this object, but any caller still holding it
                    // keeps every element, including the removed one.
                    m_DateOnlyFirstPageMode = array;
                }
            }
        }
        /// <summary>
        /// Returns the element count as text, "0" when the array is null. The setter discards its
        /// value, so deserializing a count can't resize the list. The public get and set pair lets
        /// XmlSerializer write the count out.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (m_DateOnlyFirstPageMode == null){
                    return "0";
                }
                return m_DateOnlyFirstPageMode.Length.ToString();
            }
            set
            {
                return;
            }
        }
        /// <summary>
        /// On an array, XmlElement writes one DateOnlyFirstPageMode element per string, with no
        /// wrapper element around them.
        /// </summary>
        [XmlElement("DateOnlyFirstPageMode")]
        public String[] DateOnlyFirstPageMode
        {
            get
            {
                return m_DateOnlyFirstPageMode;
            }
            set
            {
                m_DateOnlyFirstPageMode = value;
            }
        }
    }
}
