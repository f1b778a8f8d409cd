/*
 * Keeps a list of strings in a plain array that is replaced, never resized, on each change: Add
 * builds an array one longer and RemoveAt one shorter. A null array and an empty array are
 * distinct states; Clone and Equals keep that difference, while ArraySize reports both as "0".
 * ColorMode is serialized as repeated ColorMode elements through XmlElement, and ArraySize gives
 * the count as a string with a setter that does nothing.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.ScanFunctionInformationNS
{
    /// <summary>
    /// This class is ColorModeList information type.
    /// </summary>
    public class ColorModeList
    {
        /// <summary>ColorModeItem information</summary>
        private String[] m_ColorMode;

        /// <summary>Constructor</summary>
        public ColorModeList()
        {
        }

        /// <summary>clone method</summary>
        /// <returns>ColorModeList class object</returns>
        public ColorModeList Clone()
        {
            ColorModeList ret = new ColorModeList();
            if (m_ColorMode != null)
            {
                // A new array receives each element, so a later Add or RemoveAt on either list
                // leaves the other intact; the strings themselves are shared.
                ret.ColorMode = new string[m_ColorMode.Length];
                for (int loopCnt = 0; loopCnt < m_ColorMode.Length; loopCnt++)
                {
                    ret.ColorMode[loopCnt] = m_ColorMode[loopCnt];
                }
            }
            return ret;
        }

        /// <summary>Equals method</summary>
        /// <param name="obj">Target class object</param>
        /// <returns>Results of equality judgment (true: equal, false: not equal)</returns>
        public bool Equals(ColorModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    // A null array on one side only fails, so a list never added to differs from
                    // one whose last item was removed, which holds an empty array.
                    if ((m_ColorMode == null && obj.ColorMode != null) || (m_ColorMode != null && obj.ColorMode == null)) return false;
                    if (m_ColorMode != null && obj.ColorMode != null)
                    {
                        // Lengths must match, then elements are compared by position with null
                        // matching only null, so the same items in another order compare unequal.
                        if (m_ColorMode.Length != obj.ColorMode.Length) return false;
                        for (int loopCnt = 0; loopCnt < m_ColorMode.Length; loopCnt++)
                        {
                            if ((m_ColorMode[loopCnt] == null && obj.ColorMode[loopCnt] != null) || (m_ColorMode[loopCnt] != null && obj.ColorMode[loopCnt] == null)) return false;
                            if (m_ColorMode[loopCnt] != null && obj.ColorMode[loopCnt] != null) if (!obj.ColorMode[loopCnt].Equals(this.m_ColorMode[loopCnt])) return false;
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

        /// <summary>Add particular information to array.</summary>
        /// <param name="target">information of array</param>
        /// <returns>position where loading is finished</returns>
        public int Add(String target)
        {
            //array definition
            if (this.m_ColorMode == null)
            {
                // Starting from an empty array lets the copy below handle the first add the same
                // way as later ones.
                m_ColorMode = new String[0];
            }
            String[] info = new String[m_ColorMode.Length + 1];
            for (int i = 0; i < m_ColorMode.Length; i++)
            {
                if (m_ColorMode[i] != null)
                {
                    info[i] = m_ColorMode[i];
                }
            }
            info[m_ColorMode.Length] = target;
            m_ColorMode = info;
            // The new item's index is the old length; adding to a two-item list returns 2 and
            // leaves three items.
            return m_ColorMode.Length - 1;
        }

        /// <summary>remove particular information from array.</summary>
        /// <param name="target">information of array</param>
        public void RemoveAt(int target)
        {
            if (m_ColorMode == null) return;
            // A null array or an index outside the array leaves the list untouched and raises no
            // error.
            if (target < 0 || target >= m_ColorMode.Length) return;
            int j = 0;
            String[] info = new String[m_ColorMode.Length - 1];
            for (int i = 0; i < m_ColorMode.Length; i++)
            {
                // j counts only kept items, so elements after the removed index move down by one;
                // removing index 1 from a, b, c gives a, c.
                if (target != i)
                {
                    if (m_ColorMode[i] != null && j < info.Length)
                    {
                        info[j] = m_ColorMode[i];
                    }
                    j += 1;
                }
            }
            m_ColorMode = info;
        }

        #region Property
        /// <summary>Property: Array size</summary>
        public String ArraySize { get { return ((null == m_ColorMode) ? "0" : this.m_ColorMode.Length.ToString()); } set { } }
        /// <summary>Property: ColorModeItem information</summary>
        [XmlElement("ColorMode")]
        public String[] ColorMode { get { return this.m_ColorMode; } set { this.m_ColorMode = value; } }
        #endregion
    }
}
