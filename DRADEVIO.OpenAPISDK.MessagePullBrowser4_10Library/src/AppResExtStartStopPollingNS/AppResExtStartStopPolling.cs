/*
 * Response to a start-or-stop polling request. It holds only the function version and the Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_10Library.IF.AppResExtStartStopPollingNS
{
    public class AppResExtStartStopPolling : MessageModel<AppResExtStartStopPolling>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
