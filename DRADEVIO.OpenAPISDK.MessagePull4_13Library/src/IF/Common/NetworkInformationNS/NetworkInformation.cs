/*
 * Network details, here only the MAC address as a string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
    }
}
