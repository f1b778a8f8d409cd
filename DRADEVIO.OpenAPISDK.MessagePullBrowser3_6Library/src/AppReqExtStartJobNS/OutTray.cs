/*
 * Holds one string and provides copying and value comparison for it; Clone copies the string into
 * a fresh OutTray and Equals compares the two strings, with a null argument giving false.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    public class OutTray
    {
        private string m_Value;

        public OutTray()
        {
        }

        /// <summary>
        /// Copying the string reference is enough for independence, since strings are immutable.
        /// </summary>
        public OutTray Clone()
        {
            OutTray ret = new OutTray();
            ret.Value = m_Value;
            return ret;
        }

        public bool Equals(OutTray obj)
        {
            if (obj != null)
            {
                // Exactly one side null means unequal; both null falls through to the final true.
                if (m_Value == null && obj.Value != null ||
                    m_Value != null && obj.Value == null)
                {
                    return false;
                }
                if (m_Value != null && obj.Value != null)
                {
                    if (!obj.Value.Equals(m_Value))
                    {
                        return false;
                    }
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Value
        /// </summary>
        public string Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
