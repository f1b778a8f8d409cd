/*
 * Identifies a device by product name, product ID and device ID, all held as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.DeviceInformationNS
{
    public class DeviceInformation
    {
        public string ProductName { get; set; }
        public string ProductID { get; set; }
        public string DeviceID { get; set; }
    }
}
