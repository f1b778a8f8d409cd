/*
 * Holds one string, MacAddress, with a Clone that copies it and an Equals that compares it.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        /// <summary>
        /// Starts as null, and the setter accepts any string without checking its format.
        /// </summary>
        private string m_MacAddress;

        //Constructor
        public NetworkInformation() {
        }

        //Clone
        public NetworkInformation Clone() {
            NetworkInformation ret = new NetworkInformation();
            ret.MacAddress = this.m_MacAddress;
            return ret;
        }//Clone
        
        //Equals
        public Boolean Equals(NetworkInformation obj) {
            // The text is compared ordinally with no normalization, so "AA-BB" and "aa-bb" are
            // unequal, and so is the same address written with different separators. A null
            // argument returns false, and two null addresses count as equal.
            if (obj != null) {
                //MacAddress
                if ((m_MacAddress == null && obj.MacAddress != null) ||
                    (m_MacAddress != null && obj.MacAddress == null)) {
                    return false;
                }
                if ((m_MacAddress != null && obj.MacAddress != null) &&
                    (!obj.MacAddress.Equals(m_MacAddress))) {
                    return false;
                }
                return true;
            }
            return false;
        }

#region Public Properties(1)
        public string MacAddress {
            set {
                m_MacAddress = value;
            }
            get {
                return m_MacAddress;
            }
        }

#endregion Public Properties

    }
}
