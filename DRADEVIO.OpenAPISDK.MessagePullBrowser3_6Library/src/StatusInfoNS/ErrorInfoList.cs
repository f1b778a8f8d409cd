/*
 * Collects StatusErrorInfo entries in an array that XmlSerializer maps to repeated StatusErrorInfo
 * elements. The list owns its entries: Add stores a Clone of the argument, and both Add and
 * RemoveAt rebuild the array from clones of the kept entries, so objects handed in or read out
 * earlier are no longer the ones the list holds. Clone and Equals copy or compare entry by entry
 * through StatusErrorInfo's own methods.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.StatusInfoNS
{
    public class ErrorInfoList
    {
        private StatusErrorInfo[] m_StatusErrorInfo;

        public ErrorInfoList()
        {
            m_StatusErrorInfo = null;
        }

        public ErrorInfoList Clone()
        {
            // A null array stays null in the copy; null entries stay null at their positions.
            ErrorInfoList ret = new ErrorInfoList();
            if (m_StatusErrorInfo != null)
            {
                ret.StatusErrorInfo = new StatusErrorInfo[m_StatusErrorInfo.Length];
                for (int i = 0; i < m_StatusErrorInfo.Length; i++)
                {
                    if (m_StatusErrorInfo[i] != null)
                    {
                        ret.StatusErrorInfo[i] = m_StatusErrorInfo[i].Clone();
                    }
                }
            }
            return ret;
        }

        public bool Equals(ErrorInfoList obj)
        {
            if (obj != null)
            {
                if (obj != null)
                {
                    if (m_StatusErrorInfo == null && obj.StatusErrorInfo != null ||
                        m_StatusErrorInfo != null && obj.StatusErrorInfo == null)
                    {
                        return false;
                    }
                    if (m_StatusErrorInfo != null && obj.StatusErrorInfo != null)
                    {
                        // Different lengths end the comparison at once, which also keeps the index
                        // loop in range for obj's array.
                        if (m_StatusErrorInfo.Length != obj.StatusErrorInfo.Length)
                        {
                            return false;
                        }
                        for (int i = 0; i < m_StatusErrorInfo.Length; i++)
                        {
                            if (m_StatusErrorInfo[i] == null && obj.StatusErrorInfo[i] != null ||
                                m_StatusErrorInfo[i] != null && obj.StatusErrorInfo[i] == null)
                            {
                                return false;
                            }
                            if (m_StatusErrorInfo[i] != null && obj.StatusErrorInfo[i] != null)
                            {
                                if (!obj.StatusErrorInfo[i].Equals(m_StatusErrorInfo[i]))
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
        /// Result is the position of the new entry, the old length: with three entries it returns
        /// 3. A null array counts as empty, so the first Add returns 0. target must be non-null
        /// because its Clone is called.
        /// </summary>
        public int Add(StatusErrorInfo target)
        {
            if (m_StatusErrorInfo == null)
            {
                m_StatusErrorInfo = new StatusErrorInfo[0];
            }
            StatusErrorInfo[] tmp = new StatusErrorInfo[m_StatusErrorInfo.Length + 1];
            for (int i = 0; i < m_StatusErrorInfo.Length; i++)
            {
                if (m_StatusErrorInfo[i] != null)
                {
                    tmp[i] = m_StatusErrorInfo[i].Clone();
                }
            }
            tmp[m_StatusErrorInfo.Length] = target.Clone();
            m_StatusErrorInfo = tmp;
            return m_StatusErrorInfo.Length - 1;
        }

        /// <summary>
        /// Ignores a null array and any index outside 0 to length minus one. For entries [a, b, c],
        /// removing 0 builds a two-slot array holding clones of b and c.
        /// </summary>
        public void RemoveAt(int target)
        {
            if (m_StatusErrorInfo == null)
            {
                return;
            }
            if (target < 0 || target >= m_StatusErrorInfo.Length)
            {
                return;
            }
            int cnt = 0;
            StatusErrorInfo[] tmp = new StatusErrorInfo[m_StatusErrorInfo.Length - 1];
            for (int i = 0; i < m_StatusErrorInfo.Length; i++)
            {
                if (target != i)
                {
                    if (m_StatusErrorInfo[i] != null && cnt < tmp.Length)
                    {
                        tmp[cnt] = m_StatusErrorInfo[i].Clone();
                    }
                    cnt++;
                }
            }
            // An emptied list holds a zero-length array, which Equals treats as different from a
            // null one.
            m_StatusErrorInfo = tmp;
        }

        /// <summary>
        /// StatusErrorInfo
        /// </summary>
        [System.Xml.Serialization.XmlElement("StatusErrorInfo")]
        public StatusErrorInfo[] StatusErrorInfo
        {
            get { return m_StatusErrorInfo; }
            // Exposes the live array; changes made through it skip the cloning that Add and
            // RemoveAt apply.
            set { m_StatusErrorInfo = value; }
        }
    }
}
