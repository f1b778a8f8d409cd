/*
 * Request model that carries the function version, the application node, the device ID, a user and
 * a session. Its nested helper classes exist only in this namespace, so this User has just ID and
 * Name and is a different type from the User of any other message.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.DevReqExtConfirmStartJobNS
{
    public class DevReqExtConfirmStartJob : MessageModel<DevReqExtConfirmStartJob>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
