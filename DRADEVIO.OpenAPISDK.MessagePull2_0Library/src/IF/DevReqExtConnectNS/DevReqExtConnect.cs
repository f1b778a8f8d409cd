/*
 * Describes a connect request carrying the function version, the device ID, a language code and an
 * application registration with name, node and number. It has no session or user, and its
 * ApplicationRegistration has more fields than the same-named classes elsewhere.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevReqExtConnectNS
{
    public class DevReqExtConnect : MessageModel<DevReqExtConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
