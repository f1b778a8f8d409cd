/*
 * Describes a connect response that carries the version, the result and the shared Session type.
 * Its session can therefore be assigned directly to requests that use that same type.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : MessageModel<DevResExtConnect>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}
