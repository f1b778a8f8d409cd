/*
 * Sends a user's MyPanelInfo for a device, along with a language code, the function version and
 * the application node.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.DevReqExtSetMyPanelInfoNS
{
    public class DevReqExtSetMyPanelInfo : MessageModel<DevReqExtSetMyPanelInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public string Langcode { get; set; }
        public Common.MyPanelInfoNS.MyPanelInfo MyPanelInfo { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    /// <summary>
    /// User carries both ID and Name here, unlike the ID-only User in the counter and limitation
    /// requests.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
