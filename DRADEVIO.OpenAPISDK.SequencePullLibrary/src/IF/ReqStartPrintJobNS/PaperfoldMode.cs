/*
 * Wraps the mode string of a Paperfold, which Paperfold copies and compares before its value part.
 * The string may be null and is not validated.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class PaperfoldMode
    {
        private String m_Value;

        public PaperfoldMode()
        {
        }

        /// <summary>
        /// The copy shares the immutable string, so it is independent of this instance.
        /// </summary>
        public PaperfoldMode Clone()
        {
            PaperfoldMode cln = new PaperfoldMode();
            cln.Value = m_Value;
            return cln;
        }

        /// <summary>
        /// A null argument gives false and two nulls are equal; otherwise the strings must match
        /// ordinally, with case counted.
        /// </summary>
        public Boolean Equals(PaperfoldMode obj)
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
