/*
 * Answer to a change-authentication-setting request, reduced to the function version and the
 * shared result block.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppResExtChangeAuthenticationSettingNS
{
    public class AppResExtChangeAuthenticationSetting : MessageModel<AppResExtChangeAuthenticationSetting>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
