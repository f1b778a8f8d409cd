/*
 * The NotifyCloseScreen report. MainControlManager hands it to EventNotifyCloseScreen handlers and
 * only traces the outcome; no answer object is built for it. It carries the device, user and
 * application identifiers, plus a CloseInfo with the reason and the IDs of the screen and source.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevRptExtNotifyCloseScreenNS
{
    public class DevRptExtNotifyCloseScreen : MessageModel<DevRptExtNotifyCloseScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public CloseInfo CloseInfo { get; set; }
    }

    /// <summary>
    /// These local classes share names with Common ones but differ in shape: this
    /// ApplicationRegistration holds Node, and the DeviceInformation below holds only DeviceID.
    /// </summary>
    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class CloseInfo
    {
        public string Reason { get; set; }
        public EventInfo EventInfo { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class EventInfo
    {
        public Screen Screen { get; set; }
        public Source Source { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
    }

    public class Source
    {
        public string ID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
