/*
 * Control data response whose only added member is a SelectionData, next to the inherited Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtGetControlDataNS
{
    public class DevResExtGetControlData : ResultMessage<DevResExtGetControlData>
    {
        public Common.SelectionDataNS.SelectionData SelectionData { get; set; }
    }
}
