/*
 * Screen request from a device, carrying the node, the device ID and a language code. It also
 * carries the shared EventInfo, which gives the event type and the IDs of the screen and source
 * involved.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.DevReqExtGetScreenNS
{
    public class DevReqExtGetScreen : MessageModel<DevReqExtGetScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.EventInfoNS.EventInfo EventInfo { get; set; }
        public string Langcode { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
