/*
 * Message model, sent as XML, giving the function version, the application's ID and No, the
 * session and a StartKeyState string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AppReqExtSetJobReceiptStateNS
{
    public class AppReqExtSetJobReceiptState : MessageModel<AppReqExtSetJobReceiptState>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public string StartKeyState { get; set; }
    }

    public class ApplicationRegistration
    {
        public string ID { get; set; }
        public string No { get; set; }
    }
}
