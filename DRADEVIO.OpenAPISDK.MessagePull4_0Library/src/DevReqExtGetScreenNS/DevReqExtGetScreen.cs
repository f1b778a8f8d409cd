/*
 * Screen request from the device, delivered through DevExtGetScreenEventArgs. It carries the
 * shared Common session, a Common EventInfo and the language code.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.DevReqExtGetScreenNS
{
    public class DevReqExtGetScreen : MessageModel<DevReqExtGetScreen>, IDevMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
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

    /// <summary>
    /// Same four fields as GetData's User but a separate class, so values have to be copied field
    /// by field between the two.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string ServerInfo { get; set; }
    }
}
