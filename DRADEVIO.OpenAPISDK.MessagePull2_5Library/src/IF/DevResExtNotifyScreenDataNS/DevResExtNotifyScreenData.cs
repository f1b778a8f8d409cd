/*
 * Models the notify-screen-data response, carrying only the function version and a Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_5Library.IF.DevResExtNotifyScreenDataNS
{
    public class DevResExtNotifyScreenData : MessageModel<DevResExtNotifyScreenData>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
