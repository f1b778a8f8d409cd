/*
 * Acknowledges custom data from the device with only the inherited Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtNotifyCustomDataNS
{
    public class DevResExtNotifyCustomData : ResultMessage<DevResExtNotifyCustomData>
    {
    }
}
