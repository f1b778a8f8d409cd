/*
 * Disconnect report with a version and a session. Its own ApplicationRegistration and
 * DeviceInformation classes hold only Node and DeviceID and differ from the same-named classes in
 * other namespaces.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_6Library.IF.DevRptExtDisconnectNS
{
    public class DevRptExtDisconnect : MessageModel<DevRptExtDisconnect>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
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
}
