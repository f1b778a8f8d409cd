/*
 * Holds one string, No, sent inside AppReqExtConfirm.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_1Library.IF.ReqConfirmNS
{
    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
