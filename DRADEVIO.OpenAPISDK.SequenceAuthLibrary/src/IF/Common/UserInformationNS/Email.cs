/*
 * Wraps one address string with a copy and an ordinal comparison. The property stores any value,
 * null included, without checking its form.
 */
using System;
using System.Xml.Serialization;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.Common.UserInformationNS
{
    public class Email
    {
        private string m_Address;

        public Email()
        {
        }

        /// <summary>
        /// Shares the string reference; strings are immutable, so the copy stays independent.
        /// </summary>
        public Email Clone()
        {
            Email newObj = new Email();
            newObj.Address = m_Address;
            return newObj;
        }

        /// <summary>
        /// Case matters, so two addresses that differ only in letter case compare unequal. A null
        /// address matches only another null, and a null argument gives false.
        /// </summary>
        public bool Equals(Email obj)
        {
            if (obj != null)
            {
                if ((m_Address == null && obj.Address != null)
                || (m_Address != null && obj.Address == null))
                {
                    return false;
                }
                else if (m_Address != null && obj.Address != null && !obj.Address.Equals(m_Address))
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

        public string Address
        {
            get
            {
                return m_Address;
            }
            set
            {
                m_Address = value;
            }
        }
    }
}
