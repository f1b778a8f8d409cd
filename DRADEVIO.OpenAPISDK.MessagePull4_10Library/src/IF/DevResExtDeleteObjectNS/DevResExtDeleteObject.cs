/*
 * Answers a delete-object request with only the inherited Result and FunctionVersion.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtDeleteObjectNS
{
    public class DevResExtDeleteObject : ResultMessage<DevResExtDeleteObject>
    {
    }
}
