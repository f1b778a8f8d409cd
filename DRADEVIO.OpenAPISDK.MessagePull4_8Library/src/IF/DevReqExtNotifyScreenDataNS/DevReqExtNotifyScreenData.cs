/*
 * Notification model carrying screen values. Screen gives only the screen ID, and ControlValueList
 * holds the values as the shared two-level string table.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_8Library.IF.DevReqExtNotifyScreenDataNS
{
    public class DevReqExtNotifyScreenData : MessageModel<DevReqExtNotifyScreenData>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public User User { get; set; }
        public Screen Screen { get; set; }
        /// <summary>
        /// Typed directly as ValueListList, so unlike DevReqExtGetData there is no extra ID wrapper
        /// around the table.
        /// </summary>
        public Common.ValueListListNS.ValueListList ControlValueList { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
