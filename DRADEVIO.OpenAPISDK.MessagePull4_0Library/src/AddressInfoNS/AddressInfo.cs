/*
 * Pairs an IP address and a MAC address as unvalidated strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AddressInfoNS
{
    public class AddressInfo
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
    }
}
