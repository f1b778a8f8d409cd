/*
 * Delete-object response with no members beyond the inherited function version and Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtDeleteObjectNS
{
    public class DevResExtDeleteObject : ResultMessage<DevResExtDeleteObject>
    {
    }
}
