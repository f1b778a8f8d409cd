/*
 * Models a logout-notification response that carries only the function version and the result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevResExtNotifyLogoutNS
{
    public class DevResExtNotifyLogout : MessageModel<DevResExtNotifyLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
