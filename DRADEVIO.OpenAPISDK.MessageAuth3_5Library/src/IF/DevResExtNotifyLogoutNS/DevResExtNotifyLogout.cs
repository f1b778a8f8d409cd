/*
 * Holds the device's logout-notification reply, carrying only version and result blocks.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtNotifyLogoutNS
{
    public class DevResExtNotifyLogout : MessageModel<DevResExtNotifyLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
