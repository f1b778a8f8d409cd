/*
 * Defines the connect request, which carries only device, language code and application
 * registration data. Its ApplicationRegistration adds Name and No to the Node field that other
 * requests use.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevReqExtConnectNS
{
    public class DevReqExtConnect : FunctionMessage<DevReqExtConnect>
    {
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Name { get; set; }
        public string No { get; set; }
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
