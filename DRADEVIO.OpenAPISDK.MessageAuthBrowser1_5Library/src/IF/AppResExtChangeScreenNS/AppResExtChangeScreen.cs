/*
 * Response model for a screen change, carrying a function version and a result.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.AppResExtChangeScreenNS
{
    public class AppResExtChangeScreen : MessageModel<AppResExtChangeScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
