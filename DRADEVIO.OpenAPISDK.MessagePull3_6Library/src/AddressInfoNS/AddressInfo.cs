/*
 * Pairs an IP address string with a MAC address string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.AddressInfoNS
{
    public class AddressInfo
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
    }
}
