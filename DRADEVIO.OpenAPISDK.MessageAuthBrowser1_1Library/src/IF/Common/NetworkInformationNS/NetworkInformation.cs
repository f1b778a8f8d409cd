/*
 * Carries a MAC address and a DNS enable value, both as raw strings that are never parsed.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
        public string DnsEnable { get; set; }
    }
}
