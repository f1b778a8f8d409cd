/*
 * Device address pair; the receive manager reads only IPAddress from it.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.AddressInfoNS
{
    public class AddressInfo
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
    }
}
