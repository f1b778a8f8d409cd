/*
 * Close-application response model carrying just the function version and the shared Result, with
 * no other fields.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_5Library.IF.AppResExtCloseApplicationNS
{
    public class AppResExtCloseApplication : MessageModel<AppResExtCloseApplication>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
