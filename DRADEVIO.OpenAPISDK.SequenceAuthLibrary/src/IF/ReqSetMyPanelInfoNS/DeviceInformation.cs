/*
 * Holds one optional DeviceID string, bound to the XML element DeviceID. Clone carries the same
 * string reference into a new instance, and Equals compares the two IDs.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqSetMyPanelInfoNS
{
    // DeviceInformation
    public class DeviceInformation {

        // DeviceID
        private string m_DeviceID;

        // Constructor
        public DeviceInformation()
        {
        }

        // Clone
        public DeviceInformation Clone()
        {
            DeviceInformation newDeviceInformation = new DeviceInformation();
            newDeviceInformation.DeviceID = m_DeviceID;
            return newDeviceInformation;
        }

        // Equals method 
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null) {
				if(    ( m_DeviceID == null && obj.DeviceID != null ) 
					|| ( m_DeviceID != null && obj.DeviceID == null ) ) {
					return false;
				}
				if( m_DeviceID != null && obj.DeviceID != null ) {
					// The comparison is ordinal and case-sensitive. It runs only when both IDs are
					// non-null, since two null IDs already count as equal.
					if( !obj.DeviceID.Equals(m_DeviceID) ) {
						return false;
					}
				}
                return true;
            }
            return false;
        }

		// DeviceID
		[System.Xml.Serialization.XmlElement("DeviceID")]
		public string DeviceID { 
			get { return m_DeviceID; }
			set { m_DeviceID = value; }
		}
    }
}
