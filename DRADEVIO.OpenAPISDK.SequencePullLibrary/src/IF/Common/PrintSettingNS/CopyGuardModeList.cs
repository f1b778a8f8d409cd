/*
 * Stores the CopyGuard mode strings in an array that grows or shrinks by one through Add and
 * RemoveAt. Each change replaces the whole array rather than editing it, so arrays handed out
 * earlier by the CopyGuardMode property are not affected. Clone makes a new array, and Equals
 * compares contents slot by slot, so two lists built separately with the same modes compare equal.
 * ArraySize reports the count as text for serialization.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class CopyGuardModeList
    {
        /// <summary>
        /// Starts as null. Callers may also assign an array directly through the property, which
        /// stores that same array instance.
        /// </summary>
        private String[] m_CopyGuardMode;
        public CopyGuardModeList()
        {        }
        /// <summary>
        /// Copies the slot references into a new array of the same length. Later Add or RemoveAt
        /// calls on either object don't affect the other.
        /// </summary>
        public CopyGuardModeList Clone()
        {
            CopyGuardModeList obj = new CopyGuardModeList();
            if (m_CopyGuardMode != null){
                obj.CopyGuardMode = new String[m_CopyGuardMode.Length];
                for (int ii = 0; ii < m_CopyGuardMode.Length; ii++){
                    obj.CopyGuardMode[ii] = m_CopyGuardMode[ii];
                }
            }
            return obj;
        }
        /// <summary>
        /// Returns false for a null argument, for arrays of different lengths, or when exactly one
        /// side's array is null. Slots are compared in order with null matching only null. Example:
        /// ["P", null] equals ["P", null], but ["P", "Q"] against ["P"] fails at the length check
        /// before any element is read.
        /// </summary>
        public Boolean Equals(CopyGuardModeList obj)
        {
            if (obj != null){
            if (obj != null) {
                    if((m_CopyGuardMode == null && obj.CopyGuardMode != null) || (m_CopyGuardMode != null && obj.CopyGuardMode == null)){
                        return false;
                    }
                    if (m_CopyGuardMode != null && obj.CopyGuardMode != null){
                        if (!(m_CopyGuardMode.Length == obj.CopyGuardMode.Length)){
                            return false;
                        }
                        for (int ii = 0; ii < m_CopyGuardMode.Length; ii++){
if((m_CopyGuardMode[ii] == null && obj.CopyGuardMode[ii] != null) || (m_CopyGuardMode[ii] != null &&  obj.CopyGuardMode[ii] == null)){
                                return false;
                            }
                            if (m_CopyGuardMode[ii] != null && obj.CopyGuardMode[ii] != null){
                                if (!obj.CopyGuardMode[ii].Equals(m_CopyGuardMode[ii])){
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
        /// Adds target to the end, including a null, and returns the index it landed at. Example:
        /// with ["P"] stored, Add("Q") builds a two-slot array ["P", "Q"] and returns 1.
        /// </summary>
        public int Add(String target)
        {
            if (m_CopyGuardMode == null){
                m_CopyGuardMode = new String[0];
            }
            String[] array = new String[m_CopyGuardMode.Length + 1];
            for (int ii = 0; ii < m_CopyGuardMode.Length; ii++){
            // Null slots need no copy, since the fresh array already holds null there.
            if (m_CopyGuardMode[ii] != null){
                    array[ii] = m_CopyGuardMode[ii];
                }
            }
            array[m_CopyGuardMode.Length] = target;
            m_CopyGuardMode = array;
            // After the swap the added item is the last element, so this index is valid only until
            // the next Add or RemoveAt.
            return (m_CopyGuardMode.Length - 1);
        }
        /// <summary>
        /// Does nothing when the array is null or the index is negative or not below the length,
        /// and no exception is thrown. Example: ["P", "Q", "R"] with RemoveAt(0) becomes ["Q",
        /// "R"], and RemoveAt(5) leaves it as it is.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_CopyGuardMode == null){
            }
            else {
                if (target < 0 || target >= m_CopyGuardMode.Length){
                }
                else {
                    int count = 0;
                    // The result is exactly one slot shorter, so removing the last remaining mode
                    // gives a zero-length array rather than null.
                    String[] array = new String[(m_CopyGuardMode.Length - 1)];
                    for (int ii = 0; ii < m_CopyGuardMode.Length; ii++){
                        if (target != ii) {
                            if (m_CopyGuardMode[ii] != null){
                                if (count < array.Length){
                                    array[count] = m_CopyGuardMode[ii];
                                }
                            }
                            // The index advances for null slots too, which keeps every later item
                            // at its shifted position.
                            count++;
                        }
                    }
                    m_CopyGuardMode = array;
                }
            }
        }
        /// <summary>
        /// Returns the slot count as a string, or "0" when no array exists. Assignments are
        /// ignored, so this property can't change the list. The empty setter gives it the public
        /// get and set pair that XmlSerializer needs to write it.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (m_CopyGuardMode == null){
                    return "0";
                }
                return m_CopyGuardMode.Length.ToString();
            }
            set
            {
                return;
            }
        }
        /// <summary>
        /// Each array item is written as its own CopyGuardMode element, with no wrapper element.
        /// </summary>
        [XmlElement("CopyGuardMode")]
        public String[] CopyGuardMode
        {
            get
            {
                return m_CopyGuardMode;
            }
            set
            {
                m_CopyGuardMode = value;
            }
        }
    }
}
