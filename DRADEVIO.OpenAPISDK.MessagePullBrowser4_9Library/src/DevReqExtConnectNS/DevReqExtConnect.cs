/*
 * Plain data for a device connection request. The IMessage root carries a function version, a
 * language code and nested records for the device ID and an application registration. Unlike its
 * namesakes in the other messages, that registration also has Name and No.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.DevReqExtConnectNS
{
    public class DevReqExtConnect : MessageModel<DevReqExtConnect>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public string Langcode { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Name { get; set; }
        public string Node { get; set; }
        public string No { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }
}
