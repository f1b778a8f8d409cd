/*
 * Holds a single status string and supports copying and value comparison: Clone puts the same
 * string into a new Configuration, and Equals treats two null statuses as equal, a null on one
 * side only as unequal, and otherwise compares ordinally.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.JobInformationNS
{
    public class Configuration
    {
        private string m_Status;

        public Configuration()
        {
        }

        public Configuration Clone()
        {
            Configuration ret = new Configuration();
            ret.Status = m_Status;
            return ret;
        }

        public bool Equals(Configuration obj)
        {
            // A null argument gives false even when this instance's Status is also null.
            if (obj != null)
            {
                if (m_Status == null && obj.Status != null ||
                    m_Status != null && obj.Status == null)
                {
                    return false;
                }
                if (m_Status != null && obj.Status != null)
                {
                    if (!obj.Status.Equals(m_Status))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Status
        /// </summary>
        public string Status
        {
            get { return m_Status; }
            set { m_Status = value; }
        }
    }
}
