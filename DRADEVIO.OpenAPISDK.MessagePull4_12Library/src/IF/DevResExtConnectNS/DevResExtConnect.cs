/*
 * Connect result that returns the shared Session type alongside the inherited Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtConnectNS
{
    public class DevResExtConnect : ResultMessage<DevResExtConnect>
    {
        public Common.SessionNS.Session Session { get; set; }
    }
}
