/*
 * The application sends this request to the device through MainControlManager.AppReqExtConfirm. It
 * carries the session, a registration number and the Item string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtConfirmNS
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
