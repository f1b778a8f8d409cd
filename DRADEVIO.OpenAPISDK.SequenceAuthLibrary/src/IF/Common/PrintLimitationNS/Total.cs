/*
 * Holds two string values, Entry and Limit, as a plain data object with a copy method and a
 * field-by-field comparison. The properties read and write the backing fields directly with no
 * checks, so either value may be null.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.PrintLimitationNS
{
    public class Total
    {
        private string m_Entry;

        private string m_Limit;

        public Total()
        {
        }

        /// <summary>
        /// Returns a new instance holding the same two string references. Strings are immutable, so
        /// later changes to either object's properties don't reach the other.
        /// </summary>
        public Total Clone()
        {
            Total newObj = new Total();
            newObj.Entry = m_Entry;
            newObj.Limit = m_Limit;
            return newObj;
        }

        /// <summary>
        /// Equal only when obj is non-null and each field pair is either both null or ordinally
        /// equal, so a null value and an empty string count as different.
        /// </summary>
        public bool Equals(Total obj)
        {
            if (obj != null)
            {
                if ((m_Entry == null && obj.Entry != null)
                || (m_Entry != null && obj.Entry == null))
                {
                    return false;
                }
                else if (m_Entry != null && obj.Entry != null && !obj.Entry.Equals(m_Entry))
                {
                    return false;
                }
                if ((m_Limit == null && obj.Limit != null)
                || (m_Limit != null && obj.Limit == null))
                {
                    return false;
                }
                else if (m_Limit != null && obj.Limit != null && !obj.Limit.Equals(m_Limit))
                {
                    return false;
                }
                return true;
            }
            else
            {
                return false;
            }
        }

        public string Entry
        {
            get
            {
                return m_Entry;
            }
            set
            {
                m_Entry = value;
            }
        }

        public string Limit
        {
            get
            {
                return m_Limit;
            }
            set
            {
                m_Limit = value;
            }
        }
    }
}
