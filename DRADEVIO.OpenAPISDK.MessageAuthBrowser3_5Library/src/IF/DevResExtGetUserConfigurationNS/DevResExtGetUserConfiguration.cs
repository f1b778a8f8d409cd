/*
 * Models the get-user-configuration response: function version, Result, and the same common
 * DefaultApplicationInfo and MyPanelInfo types that the two set requests send.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.DevResExtGetUserConfigurationNS
{
    public class DevResExtGetUserConfiguration : MessageModel<DevResExtGetUserConfiguration>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.DefaultApplicationInfoNS.DefaultApplicationInfo DefaultApplicationInfo { get; set; }
        public Common.MyPanelInfoNS.MyPanelInfo MyPanelInfo { get; set; }
    }
}
