/*
 * Models the start-job response: a function version, the call result, and a message with a value
 * and its display text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtStartJobNS
{
    public class DevResExtStartJob : MessageModel<DevResExtStartJob>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.MessageNS.Message Message { get; set; }
    }
}
