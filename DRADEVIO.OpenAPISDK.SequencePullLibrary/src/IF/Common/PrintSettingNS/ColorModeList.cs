/*
 * Keeps an ordered list of color mode strings in a plain array, written out as repeated ColorMode
 * elements. Add and RemoveAt never resize in place: each builds a new array one slot longer or
 * shorter and swaps it in. An array taken earlier from the ColorMode property therefore keeps its
 * old contents. For ArraySize a null array and an empty one both count as zero, but Equals treats
 * them as different. Clone copies the array, so the copy and the original can then change
 * independently.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.PrintSettingNS
{
    public class ColorModeList
    {
        /// <summary>
        /// Null until the first Add or a direct assignment. The property setter stores whatever
        /// array it is given, including null, and does not copy it.
        /// </summary>
        private String[] m_ColorMode;
        public ColorModeList()
        {        }
        /// <summary>
        /// The new array holds the same string references, which is enough since strings are
        /// immutable. A null array stays null in the copy.
        /// </summary>
        public ColorModeList Clone()
        {
            ColorModeList obj = new ColorModeList();
            if (m_ColorMode != null){
                obj.ColorMode = new String[m_ColorMode.Length];
                for (int ii = 0; ii < m_ColorMode.Length; ii++){
                    obj.ColorMode[ii] = m_ColorMode[ii];
                }
            }
            return obj;
        }
        /// <summary>
        /// A null argument gives false. Two null arrays are equal, but a null array and an empty
        /// array are not. Otherwise the lengths must match, and then each slot must match: a null
        /// slot equals only a null slot, and strings are compared with String.Equals. Example:
        /// ["A", "B"] equals ["A", "B"] but not ["A", "b"].
        /// </summary>
        public Boolean Equals(ColorModeList obj)
        {
            if (obj != null){
            if (obj != null) {
                    if((m_ColorMode == null && obj.ColorMode != null) || (m_ColorMode != null && obj.ColorMode == null)){
                        return false;
                    }
                    if (m_ColorMode != null && obj.ColorMode != null){
                        if (!(m_ColorMode.Length == obj.ColorMode.Length)){
                            return false;
                        }
                        for (int ii = 0; ii < m_ColorMode.Length; ii++){
if((m_ColorMode[ii] == null && obj.ColorMode[ii] != null) || (m_ColorMode[ii] != null &&  obj.ColorMode[ii] == null)){
                                return false;
                            }
                            if (m_ColorMode[ii] != null && obj.ColorMode[ii] != null){
                                if (!obj.ColorMode[ii].Equals(m_ColorMode[ii])){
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
        /// Appends target, which may be null, and returns its index. Example: on a null list,
        /// Add("X") creates a one-element array and returns 0, and a second Add returns 1. Each
        /// call allocates a new array and copies the old one, so adding n items one at a time costs
        /// time that grows with n squared.
        /// </summary>
        public int Add(String target)
        {
            if (m_ColorMode == null){
                m_ColorMode = new String[0];
            }
            String[] array = new String[m_ColorMode.Length + 1];
            for (int ii = 0; ii < m_ColorMode.Length; ii++){
            // Skipping null slots gives the same result as copying them, because the new array's
            // slots already start as null.
            if (m_ColorMode[ii] != null){
                    array[ii] = m_ColorMode[ii];
                }
            }
            array[m_ColorMode.Length] = target;
            m_ColorMode = array;
            // The new item always sits in the last slot, so its index is the new length minus one.
            return (m_ColorMode.Length - 1);
        }
        /// <summary>
        /// A null array or an index outside 0 to Length-1 leaves the list unchanged and raises no
        /// error. Example: ["A", "B", "C"] with RemoveAt(1) becomes ["A", "C"]. Removing the only
        /// element leaves an empty array, not null.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_ColorMode == null){
            }
            else {
                if (target < 0 || target >= m_ColorMode.Length){
                }
                else {
                    int count = 0;
                    String[] array = new String[(m_ColorMode.Length - 1)];
                    for (int ii = 0; ii < m_ColorMode.Length; ii++){
                        if (target != ii) {
                            if (m_ColorMode[ii] != null){
                                if (count < array.Length){
                                    array[count] = m_ColorMode[ii];
                                }
                            }
                            // count advances even for a null slot. Nulls therefore keep their
                            // position relative to the other items and stay null in the shorter
                            // array.
                            count++;
                        }
                    }
                    m_ColorMode = array;
                }
            }
        }
        /// <summary>
        /// Reports the element count as text, with "0" for a null array. The setter discards what
        /// it is given. XmlSerializer handles only public properties that have both accessors, so
        /// this lets the count be written out, while a count read back in has no effect on the
        /// array.
        /// </summary>
        public String ArraySize
        {
            get
            {
                if (m_ColorMode == null){
                    return "0";
                }
                return m_ColorMode.Length.ToString();
            }
            set
            {
                return;
            }
        }
        /// <summary>
        /// XmlElement on an array makes each string its own ColorMode element, with no wrapping
        /// element around them.
        /// </summary>
        [XmlElement("ColorMode")]
        public String[] ColorMode
        {
            get
            {
                return m_ColorMode;
            }
            set
            {
                m_ColorMode = value;
            }
        }
    }
}
