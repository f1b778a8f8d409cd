/*
 * Notify-custom-data result carrying only the inherited function version and Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtNotifyCustomDataNS
{
    public class DevResExtNotifyCustomData : ResultMessage<DevResExtNotifyCustomData>
    {
    }
}
