/*
 * Answers a device connect request with the inherited Result plus a Session of the Common type.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : ResultMessage<DevResExtConnect>
    {
        public Common.SessionNS.Session Session { get; set; }
    }
}
