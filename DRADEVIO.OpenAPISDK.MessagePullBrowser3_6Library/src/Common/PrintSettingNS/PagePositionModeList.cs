/*
 * Keeps an ordered array of mode strings that XmlSerializer writes as repeated PagePositionMode
 * elements. Add and RemoveAt never resize in place: each builds a new array one slot longer or
 * shorter and swaps it in, so a caller holding the old array from the property no longer sees the
 * list's contents. Clone copies the array, and Equals compares lengths and then the strings at
 * each index.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class PagePositionModeList
    {
        private string[] m_PagePositionMode;

        public PagePositionModeList()
        {
        }

        public PagePositionModeList Clone()
        {
            PagePositionModeList ret = new PagePositionModeList();
            if (m_PagePositionMode != null)
            {
                // A new array of the same length lets the copy be changed without touching the
                // original; the strings themselves are shared, which is harmless because they are
                // immutable.
                ret.PagePositionMode = new string[m_PagePositionMode.Length];
                for (int i = 0; i < m_PagePositionMode.Length; i++)
                {
                    ret.PagePositionMode[i] = m_PagePositionMode[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// A null array and a zero-length array are unequal, so a list emptied by RemoveAt does not
        /// equal a newly constructed one.
        /// </summary>
        public bool Equals(PagePositionModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_PagePositionMode == null && obj.PagePositionMode != null ||
                        m_PagePositionMode != null && obj.PagePositionMode == null)
                    {
                        return false;
                    }
                    if (m_PagePositionMode != null && obj.PagePositionMode != null)
                    {
                        if (m_PagePositionMode.Length != obj.PagePositionMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_PagePositionMode.Length; i++)
                        {
                            if (m_PagePositionMode[i] == null && obj.PagePositionMode[i] != null ||
                                m_PagePositionMode[i] != null && obj.PagePositionMode[i] == null)
                            {
                                return false;
                            }
                            if (m_PagePositionMode[i] != null && obj.PagePositionMode[i] != null)
                            {
                                // Ordinal, case-sensitive comparison at each position; order
                                // matters, so the same modes in another order are unequal.
                                if (!obj.PagePositionMode[i].Equals(m_PagePositionMode[i]))
                                {
                                    return false;
                                }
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
        /// Appends and returns the new index: with modes ["A", "B"] the new array has three slots,
        /// target goes to index 2, and 2 is returned. A null target is stored as a null slot.
        /// </summary>
        public int Add(string target)
        {
            if (m_PagePositionMode == null)
            {
                m_PagePositionMode = new string[0];
            }
            string[] tmp = new string[m_PagePositionMode.Length + 1];
            for (int i = 0; i < m_PagePositionMode.Length; i++)
            {
                if (m_PagePositionMode[i] != null)
                {
                    tmp[i] = m_PagePositionMode[i];
                }
            }
            tmp[m_PagePositionMode.Length] = target;
            m_PagePositionMode = tmp;
            return m_PagePositionMode.Length - 1;
        }

        /// <summary>
        /// An out-of-range index, or an array never created, returns without change. Removing index
        /// 0 from ["A", "B", "C"] gives ["B", "C"].
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_PagePositionMode == null)
            {
                return;
            }
            if (target < 0 || target >= m_PagePositionMode.Length)
            {
                return;
            }
            int cnt = 0;
            string[] tmp = new string[m_PagePositionMode.Length - 1];
            for (int i = 0; i < m_PagePositionMode.Length; i++)
            {
                if (target != i)
                {
                    if (m_PagePositionMode[i] != null && cnt < tmp.Length)
                    {
                        tmp[cnt] = m_PagePositionMode[i];
                    }
                    cnt++;
                }
            }
            // Removing the last remaining mode leaves an empty array rather than null.
            m_PagePositionMode = tmp;
        }

        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_PagePositionMode == null)
                {
                    return "0";
                }
                // Reports the count as text, for example "3"; "0" also covers the null case.
                return m_PagePositionMode.Length.ToString();
            }
            // Ignores any assigned value; the count always follows the array.
            set { }
        }

        /// <summary>
        /// PagePositionMode
        /// </summary>
        [System.Xml.Serialization.XmlElement("PagePositionMode")]
        public string[] PagePositionMode
        {
            get { return m_PagePositionMode; }
            set { m_PagePositionMode = value; }
        }
    }
}
