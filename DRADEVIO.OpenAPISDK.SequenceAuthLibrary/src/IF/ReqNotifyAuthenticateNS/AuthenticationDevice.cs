/*
 * Describes one device by four strings, Product, Manufacturer, SerialNum and FwVersion, with a
 * copy and an ordinal field-by-field comparison. Every field may be null, and the setters store
 * any value unchecked.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqNotifyAuthenticateNS
{
    public class AuthenticationDevice
    {
        private string m_Product;

        private string m_Manufacturer;

        private string m_SerialNum;

        private string m_FwVersion;

        public AuthenticationDevice()
        {
        }

        /// <summary>
        /// All four fields are strings, so copying the references gives an independent object, and
        /// setting a property on the copy leaves the source unchanged.
        /// </summary>
        public AuthenticationDevice Clone()
        {
            AuthenticationDevice newObj = new AuthenticationDevice();
            newObj.Product = m_Product;
            newObj.Manufacturer = m_Manufacturer;
            newObj.SerialNum = m_SerialNum;
            newObj.FwVersion = m_FwVersion;
            return newObj;
        }

        /// <summary>
        /// Compares Product, Manufacturer, SerialNum and FwVersion in that order. It stops at the
        /// first field where one side is null and the other isn't, or where the ordinal comparison
        /// fails, and a null argument gives false.
        /// </summary>
        public bool Equals(AuthenticationDevice obj)
        {
            if (obj != null)
            {
                // Null and empty differ here: a Product of null never equals a Product of "",
                // since the null mismatch is caught before any value comparison.
                if ((m_Product == null && obj.Product != null)
                || (m_Product != null && obj.Product == null))
                {
                    return false;
                }
                else if (m_Product != null && obj.Product != null && !obj.Product.Equals(m_Product))
                {
                    return false;
                }
                if ((m_Manufacturer == null && obj.Manufacturer != null)
                || (m_Manufacturer != null && obj.Manufacturer == null))
                {
                    return false;
                }
                else if (m_Manufacturer != null && obj.Manufacturer != null && !obj.Manufacturer.Equals(m_Manufacturer))
                {
                    return false;
                }
                // SerialNum is compared case-sensitively, so "ab12" and "AB12" count as different
                // devices.
                if ((m_SerialNum == null && obj.SerialNum != null)
                || (m_SerialNum != null && obj.SerialNum == null))
                {
                    return false;
                }
                else if (m_SerialNum != null && obj.SerialNum != null && !obj.SerialNum.Equals(m_SerialNum))
                {
                    return false;
                }
                if ((m_FwVersion == null && obj.FwVersion != null)
                || (m_FwVersion != null && obj.FwVersion == null))
                {
                    return false;
                }
                else if (m_FwVersion != null && obj.FwVersion != null && !obj.FwVersion.Equals(m_FwVersion))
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

        public string Product
        {
            get
            {
                return m_Product;
            }
            set
            {
                m_Product = value;
            }
        }

        public string Manufacturer
        {
            get
            {
                return m_Manufacturer;
            }
            set
            {
                m_Manufacturer = value;
            }
        }

        public string SerialNum
        {
            get
            {
                return m_SerialNum;
            }
            set
            {
                m_SerialNum = value;
            }
        }

        /// <summary>
        /// FwVersion is stored and compared as raw text with no version ordering, so "1.0" and
        /// "1.00" are unequal.
        /// </summary>
        public string FwVersion
        {
            get
            {
                return m_FwVersion;
            }
            set
            {
                m_FwVersion = value;
            }
        }
    }
}
