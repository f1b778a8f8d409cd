/*
 * Data model of a device's identity: product name, product ID, device ID and serial number, all
 * strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.DeviceInformationNS
{
    public class DeviceInformation
    {
        public string ProductName { get; set; }
        public string ProductID { get; set; }
        public string DeviceID { get; set; }
        public string SerialNo { get; set; }
    }
}
