/*
 * Start-job reply; its Result comes from the ResultMessage base.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtStartJobNS
{
    public class DevResExtStartJob : ResultMessage<DevResExtStartJob>
    {
        public Common.MessageNS.Message Message { get; set; }
    }
}
