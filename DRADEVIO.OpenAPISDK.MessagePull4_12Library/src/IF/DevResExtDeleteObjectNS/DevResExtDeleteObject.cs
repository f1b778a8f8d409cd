/*
 * Delete-object result carrying only the inherited function version and Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtDeleteObjectNS
{
    public class DevResExtDeleteObject : ResultMessage<DevResExtDeleteObject>
    {
    }
}
