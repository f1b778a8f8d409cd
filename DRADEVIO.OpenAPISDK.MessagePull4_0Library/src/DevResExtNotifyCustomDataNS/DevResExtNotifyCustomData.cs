/*
 * Models the response to a custom-data notification, which carries only the function version and
 * the result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevResExtNotifyCustomDataNS
{
    public class DevResExtNotifyCustomData : MessageModel<DevResExtNotifyCustomData>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
