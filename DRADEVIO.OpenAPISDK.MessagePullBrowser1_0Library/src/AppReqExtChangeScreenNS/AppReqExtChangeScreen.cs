/*
 * Models an application request to change the device screen: target screen ID and type, an
 * optional URL and message info, and print settings taken from the shared Common PrintSetting
 * rather than a local copy.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtChangeScreenNS
{
    public class AppReqExtChangeScreen : MessageModel<AppReqExtChangeScreen>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public Screen Screen { get; set; }
        public Common.PrintSettingNS.PrintSetting PrintSetting { get; set; }
        public string URL { get; set; }
        public OptionalMessageInfo OptionalMessageInfo { get; set; }
    }

    /// <summary>
    /// Local to this namespace; it has the same members as the close-application request's
    /// ApplicationRegistration but is a distinct type.
    /// </summary>
    public class ApplicationRegistration
    {
        public string No { get; set; }
        public string ID { get; set; }
    }

    /// <summary>
    /// Type and ID are raw strings with no fixed set enforced here.
    /// </summary>
    public class OptionalMessageInfo
    {
        public string Type { get; set; }
        public string ID { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
        public string Type { get; set; }
    }
}
