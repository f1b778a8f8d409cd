/*
 * Notify-custom-data response that adds nothing to the inherited function version and Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyCustomDataNS
{
    public class DevResExtNotifyCustomData : ResultMessage<DevResExtNotifyCustomData>
    {
    }
}
