/*
 * Models an application request to close, carrying the function version, the application's
 * registration No and ID, and the session.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.AppReqExtCloseApplicationNS
{
    public class AppReqExtCloseApplication : MessageModel<AppReqExtCloseApplication>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public Common.SessionNS.Session Session { get; set; }
    }

    public class ApplicationRegistration
    {
        public string No { get; set; }
        public string ID { get; set; }
    }
}
