/*
 * Reply to a custom-data notification carrying just the version and result blocks; it adds no
 * fields of its own.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtNotifyCustomDataNS
{
    public class DevResExtNotifyCustomData : MessageModel<DevResExtNotifyCustomData>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
