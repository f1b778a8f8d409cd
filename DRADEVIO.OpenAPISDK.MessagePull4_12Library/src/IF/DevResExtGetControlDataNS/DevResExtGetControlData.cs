/*
 * Control-data result that adds the shared SelectionData element to the inherited Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtGetControlDataNS
{
    public class DevResExtGetControlData : ResultMessage<DevResExtGetControlData>
    {
        public Common.SelectionDataNS.SelectionData SelectionData { get; set; }
    }
}
