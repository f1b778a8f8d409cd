/*
 * Confirmation response with a version, a Result and an Item string; it implements IResponse and
 * uses the self-referencing MessageModel base.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.AppResExtConfirmNS
{
    public class AppResExtConfirm : MessageModel<AppResExtConfirm>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string Item { get; set; }
    }
}
