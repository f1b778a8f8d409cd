/*
 * Defines the user-configuration request, identifying the user and a track, each by ID and Name,
 * along with the version, node and device ID.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevReqExtGetUserConfigurationNS
{
    public class DevReqExtGetUserConfiguration : MessageModel<DevReqExtGetUserConfiguration>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public Track Track { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class Track
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// This User has both ID and Name, unlike the ID-only User classes of several other requests,
    /// so the two cannot be swapped.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
