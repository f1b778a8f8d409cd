/*
 * Reply to a screen-data notification with only the version and result blocks, each null until
 * assigned.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtNotifyScreenDataNS
{
    public class DevResExtNotifyScreenData : MessageModel<DevResExtNotifyScreenData>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
