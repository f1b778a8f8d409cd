/*
 * A response message that implements IResponse and holds only FunctionVersion and a Common Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppResExtChangeScreenNS
{
    public class AppResExtChangeScreen : MessageModel<AppResExtChangeScreen>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
