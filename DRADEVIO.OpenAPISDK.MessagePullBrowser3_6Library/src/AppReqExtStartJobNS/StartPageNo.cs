/*
 * Keeps one value as a string, without ever parsing it, and offers Clone for a separate copy and
 * Equals for comparing two instances by that string.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.AppReqExtStartJobNS
{
    public class StartPageNo
    {
        private string m_Value;

        public StartPageNo()
        {
        }

        public StartPageNo Clone()
        {
            StartPageNo ret = new StartPageNo();
            ret.Value = m_Value;
            return ret;
        }

        /// <summary>
        /// The comparison is ordinal text, so values such as "01" and "1" are unequal, while two
        /// null values are equal.
        /// </summary>
        public bool Equals(StartPageNo obj)
        {
            if (obj != null)
            {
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
            // Stores the reference directly without checks; null is accepted.
            set { m_Value = value; }
        }
    }
}
