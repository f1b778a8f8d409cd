/*
 * Models a connection response holding a function version, a shared Result and a shared Session,
 * typed as an IDevResponse.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : MessageModel<DevResExtConnect>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }
}
