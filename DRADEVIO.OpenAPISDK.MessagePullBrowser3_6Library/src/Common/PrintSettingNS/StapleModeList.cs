/*
 * Manages an ordered array of staple mode strings, serialized by XmlSerializer as one StapleMode
 * element per entry without a wrapper. The array begins null; Add and RemoveAt each allocate a
 * replacement array of the new length, copy the kept strings over, and swap it in. Clone
 * duplicates the array while sharing its immutable strings, and Equals compares length first and
 * then each position ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.PrintSettingNS
{
    public class StapleModeList
    {
        private string[] m_StapleMode;

        public StapleModeList()
        {
        }

        public StapleModeList Clone()
        {
            StapleModeList ret = new StapleModeList();
            if (m_StapleMode != null)
            {
                ret.StapleMode = new string[m_StapleMode.Length];
                for (int i = 0; i < m_StapleMode.Length; i++)
                {
                    ret.StapleMode[i] = m_StapleMode[i];
                }
            }
            return ret;
        }

        /// <summary>
        /// Both arrays null counts as equal; one null is unequal, as is a null array against an
        /// empty one.
        /// </summary>
        public bool Equals(StapleModeList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_StapleMode == null && obj.StapleMode != null ||
                        m_StapleMode != null && obj.StapleMode == null)
                    {
                        return false;
                    }
                    if (m_StapleMode != null && obj.StapleMode != null)
                    {
                        // Checked before the loop so indexing obj's array by this array's
                        // positions stays in range.
                        if (m_StapleMode.Length != obj.StapleMode.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_StapleMode.Length; i++)
                        {
                            if (m_StapleMode[i] == null && obj.StapleMode[i] != null ||
                                m_StapleMode[i] != null && obj.StapleMode[i] == null)
                            {
                                return false;
                            }
                            if (m_StapleMode[i] != null && obj.StapleMode[i] != null)
                            {
                                if (!obj.StapleMode[i].Equals(m_StapleMode[i]))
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
        /// Returns the index the string was placed at, which equals the old length: a null or empty
        /// list gives 0, a list of four gives 4. Each call copies every existing entry into the new
        /// array.
        /// </summary>
        public int Add(string target)
        {
            if (m_StapleMode == null)
            {
                m_StapleMode = new string[0];
            }
            string[] tmp = new string[m_StapleMode.Length + 1];
            for (int i = 0; i < m_StapleMode.Length; i++)
            {
                if (m_StapleMode[i] != null)
                {
                    tmp[i] = m_StapleMode[i];
                }
            }
            tmp[m_StapleMode.Length] = target;
            m_StapleMode = tmp;
            return m_StapleMode.Length - 1;
        }

        /// <summary>
        /// Removes by position and shifts later entries down one: from ["x", "y", "z"], removing 2
        /// leaves ["x", "y"]. Invalid positions are ignored silently.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_StapleMode == null)
            {
                return;
            }
            if (target < 0 || target >= m_StapleMode.Length)
            {
                return;
            }
            int cnt = 0;
            string[] tmp = new string[m_StapleMode.Length - 1];
            for (int i = 0; i < m_StapleMode.Length; i++)
            {
                if (target != i)
                {
                    if (m_StapleMode[i] != null && cnt < tmp.Length)
                    {
                        tmp[cnt] = m_StapleMode[i];
                    }
                    // Counting every kept slot, null or not, keeps positions aligned so null
                    // entries survive in place.
                    cnt++;
                }
            }
            m_StapleMode = tmp;
        }

        /// <summary>
        /// ArraySize
        /// </summary>
        public string ArraySize
        {
            get
            {
                if (m_StapleMode == null)
                {
                    return "0";
                }
                // Count as a decimal string.
                return m_StapleMode.Length.ToString();
            }
            set { }
        }

        /// <summary>
        /// StapleMode
        /// </summary>
        [System.Xml.Serialization.XmlElement("StapleMode")]
        public string[] StapleMode
        {
            get { return m_StapleMode; }
            // Assigning shares the caller's array, so later edits to it change this list directly.
            set { m_StapleMode = value; }
        }
    }
}
