/*
 * Response model for a logout notification, carrying only a function version and a result from
 * this library's Common types.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtNotifyLogoutNS
{
    public class DevResExtNotifyLogout : MessageModel<DevResExtNotifyLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
