/*
 * A start-job response carrying one Message beside the result members of ResultMessage.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtStartJobNS
{
    public class DevResExtStartJob : ResultMessage<DevResExtStartJob>
    {
        public Common.MessageNS.Message Message { get; set; }
    }
}
