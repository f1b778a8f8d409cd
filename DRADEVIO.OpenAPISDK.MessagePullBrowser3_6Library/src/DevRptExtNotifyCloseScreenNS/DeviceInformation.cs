using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtNotifyCloseScreenNS
{
    /// <summary>
    /// Device information
    /// </summary>
    public class DeviceInformation
    {
        /// <summary>
        /// The device ID is the only field, so Clone and Equals compare and copy just this value.
        /// </summary>
        private string m_DeviceID;
        /// <summary>
        /// Method to generate the object
        /// </summary>
        public DeviceInformation()
        {
        }

        /// <summary>
        /// Clone
        /// </summary>
        /// <returns>DeviceInformation</returns>
        public DeviceInformation Clone()
        {
            // The copy shares the immutable string, so changing DeviceID on either object later
            // does not affect the other.
            DeviceInformation retDeviceInformation = new DeviceInformation();
            retDeviceInformation.DeviceID = this.m_DeviceID;
            return retDeviceInformation;
        }

        /// <summary>
        /// Confirms that the data is the same as the reference.
        /// </summary>
        /// <param name="obj">DeviceInformation</param>
        /// <returns>Result of equality judgement of this object and an object</returns>
        public bool Equals(DeviceInformation obj)
        {
            // Passing null always yields false, whatever DeviceID holds.
            if (obj != null)
            {
                // A null DeviceID matches only another null DeviceID.
                if (m_DeviceID == null && obj.DeviceID != null || m_DeviceID != null && obj.DeviceID == null)
                {
                    return false;
                }
                // The comparison is ordinal and case-sensitive, so IDs that differ only in letter
                // case are unequal.
                if (m_DeviceID != null && obj.DeviceID != null && !obj.DeviceID.Equals(m_DeviceID))
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Getter/setter for the Device ID property
        /// </summary>
        /// <remarks>
        /// The ID is set by the device based on its own network information. (IP address, etc.)
        /// Setter/getter available</remarks>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }
}
