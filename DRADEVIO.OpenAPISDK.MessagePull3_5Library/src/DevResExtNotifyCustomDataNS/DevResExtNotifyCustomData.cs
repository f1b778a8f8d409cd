/*
 * Models the reply to a custom-data notification, carrying only the function version and a shared
 * Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtNotifyCustomDataNS
{
    public class DevResExtNotifyCustomData : MessageModel<DevResExtNotifyCustomData>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
