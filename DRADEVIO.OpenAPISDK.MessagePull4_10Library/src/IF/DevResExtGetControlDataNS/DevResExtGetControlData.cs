/*
 * Answers a control data request with the inherited Result plus a Common SelectionData block.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtGetControlDataNS
{
    public class DevResExtGetControlData : ResultMessage<DevResExtGetControlData>
    {
        public Common.SelectionDataNS.SelectionData SelectionData { get; set; }
    }
}
