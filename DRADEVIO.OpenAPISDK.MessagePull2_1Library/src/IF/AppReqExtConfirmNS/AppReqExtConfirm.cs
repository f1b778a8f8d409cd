/*
 * Message model of AppReqExtConfirm: function version, session, a registration number held in
 * ApplicationRegistration.No, and one Item string, each written as an element named after its
 * property under default XmlSerializer naming.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.AppReqExtConfirmNS
{
    public class AppReqExtConfirm : MessageModel<AppReqExtConfirm>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }
    }

    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
