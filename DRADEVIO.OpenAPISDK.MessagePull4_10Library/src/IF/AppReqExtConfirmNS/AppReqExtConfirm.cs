/*
 * Message shape of a confirm request: a session, an application registration number and an item
 * string, serialized through its FunctionMessage base.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppReqExtConfirmNS
{
    public class AppReqExtConfirm : FunctionMessage<AppReqExtConfirm>
    {
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }
    }

    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
