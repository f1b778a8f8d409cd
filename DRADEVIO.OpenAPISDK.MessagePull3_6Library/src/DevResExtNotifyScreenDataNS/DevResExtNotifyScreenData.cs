/*
 * Holds a response with just the function version and the shared Result, and no other payload.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtNotifyScreenDataNS
{
    public class DevResExtNotifyScreenData : MessageModel<DevResExtNotifyScreenData>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
