/*
 * Holds a MAC address as a plain string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
    }
}
