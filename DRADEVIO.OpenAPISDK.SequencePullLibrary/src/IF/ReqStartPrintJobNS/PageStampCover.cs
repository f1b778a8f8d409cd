/*
 * Wraps the string value of PageStamp's PageStampCover part, with a copy method and a comparison
 * that accepts null as a value equal only to another null.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.ReqStartPrintJobNS
{
    public class PageStampCover
    {
        private String m_Value;

        public PageStampCover()
        {
        }

        /// <summary>
        /// The new instance shares the immutable string, so the two objects cannot affect each
        /// other's value.
        /// </summary>
        public PageStampCover Clone()
        {
            PageStampCover cln = new PageStampCover();
            cln.Value = m_Value;
            return cln;
        }

        /// <summary>
        /// Returns false for a null argument or for exactly one null value; otherwise a
        /// case-sensitive ordinal match decides, and two nulls are equal.
        /// </summary>
        public Boolean Equals(PageStampCover obj)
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
