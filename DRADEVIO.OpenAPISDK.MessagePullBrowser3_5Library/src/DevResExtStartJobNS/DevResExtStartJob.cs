/*
 * The reply a device sends to a start-job request. It carries only the function version and the
 * result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtStartJobNS
{
    public class DevResExtStartJob : MessageModel<DevResExtStartJob>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
