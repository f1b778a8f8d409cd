/*
 * Carries the application's answer to the device's start-job request, with function version,
 * result and message, serialized to XML.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtStartJobNS
{
    public class DevResExtStartJob : MessageModel<DevResExtStartJob>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.MessageNS.Message Message { get; set; }
    }
}
