/*
 * Describes a request for the application's configuration. The request is identified only by
 * function version, application node, device ID, session and user. Session and User are declared
 * locally, so they are distinct from the same-named types in other message namespaces, even where
 * their fields match.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.DevReqExtGetApplicationConfigurationNS
{
    public class DevReqExtGetApplicationConfiguration : MessageModel<DevReqExtGetApplicationConfiguration>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class Session
    {
        public string ID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
