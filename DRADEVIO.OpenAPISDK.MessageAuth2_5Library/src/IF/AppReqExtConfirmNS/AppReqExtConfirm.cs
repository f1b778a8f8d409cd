/*
 * Request model for the confirm call sent through MainControlManager.AppReqExtConfirm, where its
 * class name, AppReqExtConfirm, also becomes the request name.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.AppReqExtConfirmNS
{
    public class AppReqExtConfirm : MessageModel<AppReqExtConfirm>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public string Item { get; set; }
    }

    /// <summary>
    /// A separate class from the ApplicationRegistration in DevRptExtNotifyCloseScreenNS, which
    /// carries Node instead.
    /// </summary>
    public class ApplicationRegistration
    {
        public string No { get; set; }
    }
}
