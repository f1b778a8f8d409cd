/*
 * Wraps the string value of PageStamp's StartPageNo part. The value is held as text and is never
 * parsed or checked, and it may be null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class StartPageNo
    {
        private String m_Value;

        public StartPageNo()
        {
        }

        /// <summary>
        /// The new instance shares the immutable string, so it is a full, independent copy.
        /// </summary>
        public StartPageNo Clone()
        {
            StartPageNo cln = new StartPageNo();
            cln.Value = m_Value;
            return cln;
        }

        /// <summary>
        /// A null argument gives false; strings are compared as text, so "1" and "01" are unequal,
        /// and two nulls are equal.
        /// </summary>
        public Boolean Equals(StartPageNo obj)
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
