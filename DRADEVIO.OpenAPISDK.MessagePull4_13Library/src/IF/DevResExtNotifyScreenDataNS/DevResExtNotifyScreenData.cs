/*
 * Notify-screen-data response carrying only the inherited function version and Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtNotifyScreenDataNS
{
    public class DevResExtNotifyScreenData : ResultMessage<DevResExtNotifyScreenData>
    {
    }
}
