/*
 * Holds one device ID string, with a copying Clone and a null-aware Equals.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequenceAuthLibrary.IF.ReqGetAccountMapNS
{
    /// <summary>
    /// デバイス情報です
    /// </summary>
    public class DeviceInformation
    {
        private string m_DeviceID;

        public DeviceInformation Clone()
        {
            DeviceInformation clone = new DeviceInformation();
            clone.DeviceID = m_DeviceID;
            return clone;
        }

        public bool Equals(DeviceInformation obj)
        {
            if (obj == null)
            {
                return false;
            }
            // Static string.Equals gives true for two nulls, false when only one side is null, and
            // otherwise an ordinal match.
            return string.Equals(m_DeviceID, obj.DeviceID);
        }

        public string DeviceID
        {
            get { return m_DeviceID; }
            set { m_DeviceID = value; }
        }
    }
}
