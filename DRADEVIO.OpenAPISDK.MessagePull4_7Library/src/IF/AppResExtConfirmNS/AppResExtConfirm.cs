/*
 * Confirm response that adds one free-form Item string to the version and result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : MessageModel<AppResExtConfirm>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string Item { get; set; }
    }
}
