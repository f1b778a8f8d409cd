/*
 * Device address pair kept as strings; the receive registration code reads only IPAddress.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AddressInfoNS
{
    /// <summary>機器のアドレス</summary>
    public class AddressInfo
    {
        public string IPAddress { get; set; }
        public string MacAddress { get; set; }
    }
}
