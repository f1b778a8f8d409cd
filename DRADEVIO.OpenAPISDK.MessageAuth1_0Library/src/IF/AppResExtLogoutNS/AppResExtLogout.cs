/*
 * Message model for a logout reply, holding only the function version and the shared Result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.AppResExtLogoutNS
{
    public class AppResExtLogout : MessageModel<AppResExtLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
