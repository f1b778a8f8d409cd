/*
 * Network details reduced to a MacAddress string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.NetworkInformationNS
{
    public class NetworkInformation
    {
        public string MacAddress { get; set; }
    }
}
