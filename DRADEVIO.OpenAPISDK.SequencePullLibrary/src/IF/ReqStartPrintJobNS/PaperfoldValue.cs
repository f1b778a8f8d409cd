/*
 * Wraps the second string of a Paperfold. Paperfold compares it only after the mode part has
 * matched, and this class treats null as a legal value.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class PaperfoldValue
    {
        private String m_Value;

        public PaperfoldValue()
        {
        }

        /// <summary>
        /// The new instance receives the same immutable string, which makes it an independent copy;
        /// null is copied as null.
        /// </summary>
        public PaperfoldValue Clone()
        {
            PaperfoldValue cln = new PaperfoldValue();
            cln.Value = m_Value;
            return cln;
        }

        /// <summary>
        /// Unequal for a null argument or exactly one null value; otherwise equal only when both
        /// are null or both strings match exactly, including case.
        /// </summary>
        public Boolean Equals(PaperfoldValue obj)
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
