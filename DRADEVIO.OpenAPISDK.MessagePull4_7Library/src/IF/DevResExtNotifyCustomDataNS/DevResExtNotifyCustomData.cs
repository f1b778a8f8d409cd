/*
 * Reply model for a custom-data notice, holding just a function version and a result, both null
 * until set.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtNotifyCustomDataNS
{
    public class DevResExtNotifyCustomData : MessageModel<DevResExtNotifyCustomData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
