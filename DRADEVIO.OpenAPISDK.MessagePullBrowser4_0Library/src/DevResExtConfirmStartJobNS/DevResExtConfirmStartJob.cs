/*
 * Response to a confirm-start-job request. It holds the shared version and Result plus a
 * DisplayError string, which is null when the element is absent.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.DevResExtConfirmStartJobNS
{
    public class DevResExtConfirmStartJob : MessageModel<DevResExtConfirmStartJob>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string DisplayError { get; set; }
    }
}
