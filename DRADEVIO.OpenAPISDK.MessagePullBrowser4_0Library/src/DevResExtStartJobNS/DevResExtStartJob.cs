/*
 * Response model for starting an external job, holding only the function version and the result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtStartJobNS
{
    public class DevResExtStartJob : MessageModel<DevResExtStartJob>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
