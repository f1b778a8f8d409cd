/*
 * Names a device by IP and MAC address; DevReqManager uses only IPAddress.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AddressInfoNS
{
    public class AddressInfo : MessageModel<AddressInfo>
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
    }
}
