/*
 * Holds one device's address. MainControlManager requires IPAddress to be non-null but never
 * checks MacAddress.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AddressInfoNS
{
    public class AddressInfo
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
    }
}
