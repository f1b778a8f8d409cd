/*
 * Models the AppResExtNotifyAuthenticate response, which holds only the shared function version
 * and result parts.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppResExtNotifyAuthenticateNS
{
    public class AppResExtNotifyAuthenticate : MessageModel<AppResExtNotifyAuthenticate>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
