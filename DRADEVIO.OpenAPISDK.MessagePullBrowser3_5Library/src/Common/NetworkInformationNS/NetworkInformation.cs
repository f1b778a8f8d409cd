/*
 * Network data holder with MacAddress and DnsEnable strings, stored exactly as given.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
        public string DnsEnable { get; set; }
    }
}
