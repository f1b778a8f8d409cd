/*
 * Models the connect response, the only response here that returns a Session, and it uses the
 * common Session type.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : MessageModel<DevResExtConnect>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}
