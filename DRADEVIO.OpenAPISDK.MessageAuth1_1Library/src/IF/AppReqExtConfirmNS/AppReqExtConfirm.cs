/*
 * Request message sent by MainControlManager.AppReqExtConfirm, which serializes it to XML and
 * sends it under its class name.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.AppReqExtConfirmNS
{
    public class AppReqExtConfirm : MessageModel<AppReqExtConfirm>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ReqConfirmNS.ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }
    }
}
