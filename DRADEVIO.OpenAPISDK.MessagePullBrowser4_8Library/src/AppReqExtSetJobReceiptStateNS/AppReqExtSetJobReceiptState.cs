/*
 * Message that carries a function version, a session, an application registration and a start-key
 * state string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtSetJobReceiptStateNS
{
    public class AppReqExtSetJobReceiptState : MessageModel<AppReqExtSetJobReceiptState>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string StartKeyState { get; set; }
    }

    /// <summary>
    /// Unlike the class of the same name next to AppReqExtConfirm, this one also carries an ID.
    /// </summary>
    public class ApplicationRegistration
    {
        public string ID { get; set; }
        public string No { get; set; }
    }
}
