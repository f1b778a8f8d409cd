/*
 * Holds a response returning a shared Screen and a PreCheck whose single Enable value is kept as
 * the raw string from the message, not as a boolean.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtGetScreenNS
{
    public class DevResExtGetScreen : MessageModel<DevResExtGetScreen>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public Common.ScreenNS.Screen Screen { get; set; }
        public PreCheck PreCheck { get; set; }
    }

    public class PreCheck
    {
        public string Enable { get; set; }
    }
}
