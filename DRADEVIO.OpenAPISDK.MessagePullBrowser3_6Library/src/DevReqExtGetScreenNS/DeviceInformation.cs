/*
 * Holds one DeviceID string and offers Clone and an Equals that is aware of nulls.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevReqExtGetScreenNS
{
    public class DeviceInformation
    {
        private string m_DeviceID;

        public DeviceInformation()
        {
        }

        public DeviceInformation Clone()
        {
            DeviceInformation ret = new DeviceInformation();

            ret.DeviceID = this.m_DeviceID;

            return ret;
        }
        /// <summary>
        /// Returns false for a null argument or when only one DeviceID is null. Two nulls are
        /// equal, and set IDs compare ordinally, so a leading or trailing space makes them differ.
        /// </summary>
        public bool Equals(DeviceInformation obj)
        {
            if (obj != null)
            {
                if (this.m_DeviceID == null && obj.DeviceID != null ||
                     this.m_DeviceID != null && obj.DeviceID == null)
                {
                    return false;
                }
                if (this.m_DeviceID != null && obj.DeviceID != null &&
                     obj.DeviceID.Equals(this.m_DeviceID) == false)
                {
                    return false;
                }

                return true;
            }
            return false;
        }

        public string DeviceID
        {
            get { return this.m_DeviceID; }
            set { this.m_DeviceID = value; }
        }
    }
}
