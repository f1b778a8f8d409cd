/*
 * Response message to a job start: a function version, a Result with optional error info, and a
 * Message with a value and show text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtStartJobNS
{
    public class DevResExtStartJob : MessageModel<DevResExtStartJob>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.MessageNS.Message Message { get; set; }
    }
}
