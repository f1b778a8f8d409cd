/*
 * Acknowledges screen data from the device with only the inherited Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtNotifyScreenDataNS
{
    public class DevResExtNotifyScreenData : ResultMessage<DevResExtNotifyScreenData>
    {
    }
}
