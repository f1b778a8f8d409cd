/*
 * A request message carrying the function version, the session and an application registration.
 * The registration type is this namespace's own copy, with No declared before ID.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.AppReqExtCloseApplicationNS
{
    public class AppReqExtCloseApplication : MessageModel<AppReqExtCloseApplication>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
    }

    public class ApplicationRegistration
    {
        public string No { get; set; }
        public string ID { get; set; }
    }
}
