/*
 * Models the reply to a get-screen request, holding a Common Result and a Common Screen.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtGetScreenNS
{
    public class DevResExtGetScreen : MessageModel<DevResExtGetScreen>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.ScreenNS.Screen Screen { get; set; }
    }
}
