/*
 * Wraps the string value of PrintSetting's OutTray part. The value may be null, Clone keeps it as
 * is, and Equals treats two null values as the same.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class OutTray
    {
        private String m_Value;

        public OutTray()
        {
        }

        /// <summary>
        /// A new instance holds the same immutable string, so the copy is independent of this one.
        /// </summary>
        public OutTray Clone()
        {
            OutTray cln = new OutTray();
            cln.Value = m_Value;
            return cln;
        }

        /// <summary>
        /// A null argument gives false; otherwise only an exact ordinal match, or null on both
        /// sides, returns true.
        /// </summary>
        public Boolean Equals(OutTray obj)
        {
            if (obj != null)
            {
                if ((m_Value == null && obj.Value != null) || (m_Value != null && obj.Value == null))
                {
                    return false;
                }
                else
                {
                    if (m_Value != null && obj.Value != null)
                    {
                        if (!obj.Value.Equals(m_Value))
                        {
                            return false;
                        }
                    }

                    return true;
                }
            }
            else
            {
                return false;
            }
        }

        public String Value
        {
            get { return m_Value; }
            set { m_Value = value; }
        }
    }
}
