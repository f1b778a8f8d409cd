/*
 * Holds a MAC address and a DNS enable flag as strings.
 */
using System;

namespace DRADEVIO.OpenAPISDK.SequencePullLibrary.IF.Common.NetworkInformationNS
{
    /// <summary>
    /// NetworkInformation
    /// </summary>
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
        public string DnsEnable { get; set; }

        /// <summary>
        /// Makes a shallow copy; both members are strings, so the copy shares nothing mutable.
        /// </summary>
        public NetworkInformation Clone()
        {
            return (NetworkInformation)MemberwiseClone();
        }
    }
}
