/*
 * Holds a MAC address string and a DNS enable flag string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
        public string DnsEnable { get; set; }
    }
}
