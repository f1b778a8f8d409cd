/*
 * Holds the device's reply to a screen-data notification, carrying only version and result blocks.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.DevResExtNotifyScreenDataNS
{
    public class DevResExtNotifyScreenData : MessageModel<DevResExtNotifyScreenData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
