/*
 * Message model implementing IMessage whose PrintLimitation holds ColorPrint and BwPrint as plain
 * strings. Unlike most sibling messages, it declares its own Session class with a single ID
 * instead of using the shared Common session type, so the two session types cannot be assigned to
 * each other.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.DevReqExtSetPrintLimitationNS
{
    public class DevReqExtSetPrintLimitation : MessageModel<DevReqExtSetPrintLimitation>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public Session Session { get; set; }
        public User User { get; set; }
        public PrintLimitation PrintLimitation { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class PrintLimitation
    {
        public string ColorPrint { get; set; }
        public string BwPrint { get; set; }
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
