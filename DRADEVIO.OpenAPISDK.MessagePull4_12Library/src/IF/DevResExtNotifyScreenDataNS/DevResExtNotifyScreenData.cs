/*
 * Notify-screen-data result carrying only the inherited function version and Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtNotifyScreenDataNS
{
    public class DevResExtNotifyScreenData : ResultMessage<DevResExtNotifyScreenData>
    {
    }
}
