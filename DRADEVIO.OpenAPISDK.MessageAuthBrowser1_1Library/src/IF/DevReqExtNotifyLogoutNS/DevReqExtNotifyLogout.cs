/*
 * Defines the logout notification, naming the user by ID and Name along with the version, node and
 * device ID. All nested classes are local to this namespace and distinct from same-named classes
 * elsewhere.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtNotifyLogoutNS
{
    public class DevReqExtNotifyLogout : MessageModel<DevReqExtNotifyLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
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

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
