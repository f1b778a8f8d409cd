/*
 * Response model that carries only a function version and a result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.AppResExtUserLogoutNS
{
    public class AppResExtUserLogout : MessageModel<AppResExtUserLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
