/*
 * Holds an IP address and a MAC address as strings, and Clone returns a member-by-member copy.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.AddressInfoNS
{
    public class AddressInfo
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }

        public AddressInfo Clone()
        {
            return (AddressInfo)MemberwiseClone();
        }
    }
}
