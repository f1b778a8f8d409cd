/*
 * Carries an IP address and a MAC address as unvalidated strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AddressInfoNS
{
    public class AddressInfo
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
    }
}
