/*
 * Defines the ConfirmConnect request, carrying only the function version, application node and
 * device ID; its ApplicationRegistration and DeviceInformation are declared locally and are not
 * shared with other messages.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.DevReqExtConfirmConnectNS
{
    public class DevReqExtConfirmConnect : MessageModel<DevReqExtConfirmConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
