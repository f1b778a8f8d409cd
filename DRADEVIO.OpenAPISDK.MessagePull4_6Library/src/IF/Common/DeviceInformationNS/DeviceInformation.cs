/*
 * Identity of the device as reported in device-information answers: product name, product ID,
 * device ID and serial number, all strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.Common.DeviceInformationNS
{
    public class DeviceInformation
    {
        public string ProductName { get; set; }
        public string ProductID { get; set; }
        public string DeviceID { get; set; }
        public string SerialNo { get; set; }
    }
}
