/*
 * Carries a device's IP and MAC address as strings and converts itself to and from XML through
 * DataModelsBase. Clone and Equals treat the two strings as the whole state, so both must change
 * together if a field is added.
 */
using System;

using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceJobLibrary.IF.AddressInfoNS
{
    /// <summary>
    /// AddressInfo
    /// </summary>
    public class AddressInfo : DataModelsBase
    {
        /// <summary>Attribute value that can identify the other device's destination</summary>
        public const String ANY_DEVICE = "_@_ANY_DEVICE_@_";

        private String m_IPAddress = default;
        private String m_MacAddress = default;

        #region AddressInfo

        /// <summary>
        /// AddressInfo
        /// </summary>
        public AddressInfo()
        {
        }

        #endregion

        /// <summary>
        /// XmlSerialize
        /// </summary>
        /// <returns>String Xml</returns>
        public String XmlSerialize()
        {
            return base.XmlSerialize();
        }

        /// <summary>
        /// XmlDeserialize
        /// </summary>
        /// <param name="s">String Xml</param>
        /// <returns>AddressInfo</returns>
        public AddressInfo XmlDeserialize(String s)
        {
            // Casting the base result means a null result stays null, and a non-null object of
            // another type throws InvalidCastException.
            return (AddressInfo)base.XmlDeserialize(s);
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>AddressInfo</returns>
        public AddressInfo Clone()
        {
            // Both fields are strings, so copying the references gives an independent clone,
            // because strings cannot be changed in place.
            AddressInfo clone = new AddressInfo();
            clone.IPAddress = this.m_IPAddress;
            clone.MacAddress = this.m_MacAddress;
            return clone;
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">AddressInfo</param>
        /// <returns>Ref:True Noref:False</returns>
        public bool Equals(AddressInfo obj)
        {
            // Each field counts as equal when both sides are null or both hold the same characters
            // under ordinal, case-sensitive String.Equals. For example, MacAddress "AA" against
            // "aa" returns false, a value against null fails at the first check, and a null
            // argument returns false. This overload is chosen only when the argument's static type
            // is AddressInfo; calls typed as object go to object.Equals.
            if (obj != null)
            {
                if ((this.m_IPAddress == null && obj.IPAddress != null) || (this.m_IPAddress != null && obj.IPAddress == null))
                {
                    return false;
                }
                if ((this.m_IPAddress != null && obj.IPAddress != null) && (!obj.IPAddress.Equals(this.m_IPAddress)))
                {
                    return false;
                }
                if ((this.m_MacAddress == null && obj.MacAddress != null) || (this.m_MacAddress != null && obj.MacAddress == null))
                {
                    return false;
                }
                if ((this.m_MacAddress != null && obj.MacAddress != null) && (!obj.MacAddress.Equals(this.m_MacAddress)))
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

        #region AddressInfo Property

        /// <summary>
        /// IPAddress
        /// </summary>
        public String IPAddress
        {
            get
            {
                return this.m_IPAddress;
            }
            set
            {
                this.m_IPAddress = value;
            }
        }

        /// <summary>
        /// MacAddress
        /// </summary>
        public String MacAddress
        {
            get
            {
                return this.m_MacAddress;
            }
            set
            {
                this.m_MacAddress = value;
            }
        }
        #endregion
    }
}
