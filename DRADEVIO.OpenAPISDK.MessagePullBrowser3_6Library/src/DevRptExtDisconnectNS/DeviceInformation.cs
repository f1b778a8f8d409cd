using System;
using System.Xml.Serialization;
using DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.Common;
using DRADEVIO.OpenAPISDK.CommonLibrary.IF;

namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_6Library.IF.DevRptExtDisconnectNS
{
    /// <summary>
    /// Class to store device information.
    /// </summary>
    /// <remarks>
    /// HTTP interface name: /Ext/DevRptExtDisconnect<BR>
    /// HTTP method type: POST<BR>
    /// Format type: xml<BR>
    /// Format type: json<BR>
    /// </remarks>
    public class DeviceInformation {
    #region Member definition.
        /// <summary>
        /// Field of m_DeviceID
        /// </summary>
        private string m_DeviceID;
    #endregion

        /// <summary>
        /// Constructor of DeviceInformation class.
        /// Initialization to own class.
        /// </summary>
        public DeviceInformation() {
        }

        /// <summary>
        /// Method to copy the class object.
        /// </summary>
        /// <returns>DeviceInformation class instance copied</returns>
        public DeviceInformation Clone() {
            // Instance generation.
            DeviceInformation ret = new DeviceInformation();
            // Copying the reference is enough because strings cannot be changed in place.
            ret.DeviceID = this.m_DeviceID;

            // return the result
            return ret;
        }

        /// <summary>
        /// Method to comparison the same class.<BR>
        /// The return value is true when it is done to the same value as the instance value.
        /// </summary>
        /// <param name="obj">Comparison object(DeviceInformation type)</param>
        /// <returns>Comparison result(true:equal false:unequal)</returns>
        public bool Equals(DeviceInformation obj) {
            // A null argument returns false. Both DeviceIDs being null counts as equal.
            if (obj != null) {
                // DeviceID
                if (this.m_DeviceID == null && obj.DeviceID != null) return false;
                if (this.m_DeviceID != null && obj.DeviceID == null) return false;
                if ((this.m_DeviceID != null)	&& (obj.DeviceID != null))
                {
                    // The comparison is exact and case-sensitive, with no trimming or
                    // normalisation of the DeviceID.
                    if (!obj.DeviceID.Equals(this.m_DeviceID))
                    {
                        return false;
                    }
                }
            } else {
                return false;
            }
            return true;
        }

        #region Attribute definition.
        /// <summary>
        ///  Attribute of m_DeviceID
        /// </summary>
        public string DeviceID
        {
            get	{ return m_DeviceID; }
            set	{ m_DeviceID = value; }
        }
        #endregion

    }

}
