/*
 * Carries one optional device identifier string, with a copy method and a value comparison. Two
 * instances match when both identifiers are null or hold the same characters.
 */
using System;
using System.Xml.Serialization;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtAuthenticateNS
{
    /// <summary>
		/// DeviceInformation
		/// </summary>
		public class DeviceInformation
    {
        #region Private Fields

        /// <summary>
        /// Null until DeviceID is set; no format check is applied.
        /// </summary>
        private string m_DeviceID ;
        #endregion
        #region ConstructorAndDestructor

        /// <summary>
        /// DeviceInformation constructor
        /// </summary>
        public DeviceInformation()
        {
        }
        #endregion

        #region Method

        /// <summary>
        /// Clone()method
        /// </summary>
        /// <returns>returns the DeviceInformation instance</returns>
        public DeviceInformation Clone()
        {
            DeviceInformation deviceInformation = new DeviceInformation();

            // Sharing the string reference still yields an independent copy since strings are
            // immutable.
            deviceInformation.DeviceID = m_DeviceID;
            return deviceInformation;
        }
        /// <summary>
        /// equalsmethod
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null)
            {
                // One null side returns false; two null identifiers compare equal.
                if ((m_DeviceID == null && obj.DeviceID != null) || (m_DeviceID != null && obj.DeviceID == null))
                {
                    return false;
                }
                if (m_DeviceID != null && obj.DeviceID != null)
                {
                    // Ordinal, case-sensitive comparison, so identifiers differing only in letter
                    // case do not match.
                    if (!obj.DeviceID.Equals(m_DeviceID))
                    {
                        return false;
                    }
                }
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion

        #region Property

        /// <summary>
        /// DeviceID property
        /// </summary>
        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
        #endregion
    }
}
