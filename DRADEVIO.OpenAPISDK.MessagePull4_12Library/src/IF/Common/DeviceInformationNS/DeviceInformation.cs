/*
 * Device identity read from XML: product name, product ID and device ID, all strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.Common.DeviceInformationNS
{
    public class DeviceInformation
    {
        public string ProductName { get; set; }
        public string ProductID { get; set; }
        public string DeviceID { get; set; }
    }
}
