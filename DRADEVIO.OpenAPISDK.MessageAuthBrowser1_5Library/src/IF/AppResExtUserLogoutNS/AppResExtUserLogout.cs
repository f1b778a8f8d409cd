/*
 * Response model for a user logout, with a function version and a result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtUserLogoutNS
{
    public class AppResExtUserLogout : MessageModel<AppResExtUserLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
