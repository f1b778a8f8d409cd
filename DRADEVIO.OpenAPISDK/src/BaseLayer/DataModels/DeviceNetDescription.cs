/*
 * Holds one device's network description: an IP address, a MAC address and a public hashtable of
 * ports. Clone builds an independent description that shares the original's port values, and
 * ToString renders all three fields as one line of text.
 */
using System.Collections;

namespace DRADEVIO.OpenAPISDK.BaseLayer.DataModels
{
    /// <summary>
    /// This class is data model class expressing devise discription
    /// </summary>
    public class DeviceNetDescription
    {
        private string m_IPAddress = null;
        private string m_MacAddress = null;
        public Hashtable m_Ports = null;

        public DeviceNetDescription()
        {
            // Each new description starts with an empty port table, so m_Ports is null only if a
            // caller assigns null to it.
            m_Ports = new Hashtable();
        }

        #region Library use

        /// <summary>
        /// Clone the DeviceNetDescription.
        /// </summary>
        /// <returns>Cloned DeviceNetDescription.</returns>
        public DeviceNetDescription Clone()
        {
            DeviceNetDescription description = new DeviceNetDescription();
            if (m_IPAddress != null)
            {
                // String.Clone returns the same instance, which is harmless because strings are
                // immutable.
                description.IPAddress = (string)m_IPAddress.Clone();
            }
            if (m_MacAddress != null)
            {
                description.MacAddress = (string)m_MacAddress.Clone();
            }
            if (m_Ports != null)
            {
                // Hashtable.Clone is shallow: adding or removing keys on the copy leaves the
                // original alone, but both tables refer to the same value objects.
                description.m_Ports = (Hashtable)m_Ports.Clone();
            }
            return description;
        }

        public override string ToString()
        {
            string tmp = "";
            tmp += "IPAddress=" + (m_IPAddress == null ? "null" : "[" + m_IPAddress + "]") + ", ";
            tmp += "MacAddress=" + (m_MacAddress == null ? "null" : "[" + m_MacAddress + "]") + ", ";
            tmp += "m_Ports=";
            if (m_Ports == null)
            {
                tmp += "null";
            }
            else
            {
				// Every key is cast to string, so a non-string key fails here. Entries follow the
				// hashtable's internal order, and a key "a" with value 1 appends "[a:1] ".
				foreach (string key in m_Ports.Keys)
				{
					object value = m_Ports[key];
					tmp += "[" + key.ToString() + ":" + (value == null ? "null" : value.ToString()) + "] ";
				}
			}
            return tmp;
        }
        #endregion

        #region Getter/Setter
        /// <summary>
        /// Gets and sets the I p address.
        /// </summary>
        public string IPAddress
        {
            get{return m_IPAddress;}
            set { m_IPAddress = value; }
        }

        /// <summary>
        /// Gets and sets the Mac address.
        /// </summary>
        public string MacAddress
        {
            get{return m_MacAddress;}
            set { m_MacAddress = value; }
        }
        #endregion
    }
}
