/*
 * Data model for the reply to a close-screen request, holding the function version, a result and
 * display error text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevResExtCloseScreenNS
{
    public class DevResExtCloseScreen : MessageModel<DevResExtCloseScreen>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string DisplayError { get; set; }
    }
}
