/*
 * Reply model for a screen-data notice with two members, a function version and a result, both
 * nullable references.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtNotifyScreenDataNS
{
    public class DevResExtNotifyScreenData : MessageModel<DevResExtNotifyScreenData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
