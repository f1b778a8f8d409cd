/*
 * Represents a two-part version as two strings, Major and Minor, which are never parsed. Clone
 * yields an independent instance with the same strings, and Equals requires both parts to match
 * ordinally, with null matching only null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common.OpenAPIInformationNS
{
    public class ProtocolVersion
    {
        private string m_Major;
        private string m_Minor;

        public ProtocolVersion()
        {
        }

        public ProtocolVersion Clone()
        {
            ProtocolVersion ret = new ProtocolVersion();
            ret.Major = m_Major;
            ret.Minor = m_Minor;
            return ret;
        }

        /// <summary>
        /// Checks run Major then Minor and return at the first difference; the argument's parts are
        /// read through its properties, which return the stored fields unchanged.
        /// </summary>
        public bool Equals(ProtocolVersion obj)
        {
            if (obj != null)
            {
                if (m_Major == null && obj.Major != null ||
                    m_Major != null && obj.Major == null)
                {
                    return false;
                }
                if (m_Major != null && obj.Major != null)
                {
                    if (!obj.Major.Equals(m_Major))
                    {
                        return false;
                    }
                }
                if (m_Minor == null && obj.Minor != null ||
                    m_Minor != null && obj.Minor == null)
                {
                    return false;
                }
                // Reached only when both Minor values are non-null, so the call on obj.Minor
                // cannot hit a null reference.
                if (m_Minor != null && obj.Minor != null)
                {
                    if (!obj.Minor.Equals(m_Minor))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Major
        /// </summary>
        public string Major
        {
            get { return m_Major; }
            set { m_Major = value; }
        }

        /// <summary>
        /// Minor
        /// </summary>
        public string Minor
        {
            get { return m_Minor; }
            set { m_Minor = value; }
        }
    }
}
