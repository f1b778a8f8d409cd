/*
 * Holds a device's IP and MAC address; DevReqManager keys its callback and receive events on
 * IPAddress.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AddressInfoNS
{
    public class AddressInfo : MessageModel<AddressInfo>
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
    }
}
