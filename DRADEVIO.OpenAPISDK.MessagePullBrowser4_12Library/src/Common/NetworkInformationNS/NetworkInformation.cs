/*
 * Holds MacAddress and DnsEnable as raw strings, with no format checks.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_12Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
        public string DnsEnable { get; set; }
    }
}
