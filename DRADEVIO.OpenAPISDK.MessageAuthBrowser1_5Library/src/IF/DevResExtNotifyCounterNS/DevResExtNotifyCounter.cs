/*
 * Defines a reply to a counter notification, carrying only the function version, a Result and the
 * user ID in a local one-field User type.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_5Library.IF.DevResExtNotifyCounterNS
{
    public class DevResExtNotifyCounter : MessageModel<DevResExtNotifyCounter>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
    }
}
