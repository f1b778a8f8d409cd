/*
 * MAC address and DNS enable flag, both stored as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
        public string DnsEnable { get; set; }
    }
}
