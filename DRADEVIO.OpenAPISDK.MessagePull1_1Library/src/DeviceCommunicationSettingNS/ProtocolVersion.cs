/*
 * Defines connection setting types: protocol and implementation versions kept as strings, API
 * credentials, and a proxy address with an enable flag. Each type's Clone returns a
 * MemberwiseClone copy with the same string references.
 */
using System;

namespace DRADEVIO.OpenAPISDK.MessagePull1_1Library.IF.DeviceCommunicationSettingNS
{
    public class ProtocolVersion
    {
        public string Major { get; set; }
        public string Minor { get; set; }

        public ProtocolVersion Clone()
        {
            return (ProtocolVersion)MemberwiseClone();
        }
    }

    public class ImplementVersion
    {
        public string Core { get; set; }
        public string DeviceCustomize { get; set; }

        public ImplementVersion Clone()
        {
            return (ImplementVersion)MemberwiseClone();
        }
    }

    public class OpenAPIAuthentication
    {
        public string UserName { get; set; }
        public string Password { get; set; }

        public OpenAPIAuthentication Clone()
        {
            return (OpenAPIAuthentication)MemberwiseClone();
        }
    }

    public class ProxySetting
    {
        /// <summary>
        /// The address is only meaningful when Enable is true. A false flag leaves the proxy unused
        /// whatever the address holds.
        /// </summary>
        public bool Enable { get; set; }
        public string ProxyAddress { get; set; }

        public ProxySetting Clone()
        {
            return (ProxySetting)MemberwiseClone();
        }
    }
}
