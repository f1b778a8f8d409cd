/*
 * Reply to a logout request, holding only version and result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppResExtLogoutNS
{
    public class AppResExtLogout : MessageModel<AppResExtLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
