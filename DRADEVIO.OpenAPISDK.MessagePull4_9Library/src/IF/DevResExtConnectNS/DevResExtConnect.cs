/*
 * Models the connect reply; its Session uses the shared Common type, so it can be assigned
 * directly to requests that also use Common.SessionNS.Session.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_9Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : MessageModel<DevResExtConnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}
