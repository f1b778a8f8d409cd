/*
 * Response model for a change-authentication-setting request, holding the version header and the
 * shared Result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppResExtChangeAuthenticationSettingNS
{
    public class AppResExtChangeAuthenticationSetting : MessageModel<AppResExtChangeAuthenticationSetting>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
