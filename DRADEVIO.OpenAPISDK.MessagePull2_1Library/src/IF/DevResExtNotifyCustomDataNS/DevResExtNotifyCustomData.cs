/*
 * Response shape for a custom-data notification: only the function version and Result, on
 * MessageModel<T> with IResponse.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.DevResExtNotifyCustomDataNS
{
    public class DevResExtNotifyCustomData : MessageModel<DevResExtNotifyCustomData>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
