/*
 * Reply model for an authentication notification, holding only the function version and the shared
 * Result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AppResExtNotifyAuthenticateNS
{
    public class AppResExtNotifyAuthenticate : MessageModel<AppResExtNotifyAuthenticate>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
