/*
 * Response model holding only the function version and a Common Result, implementing IResponse.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.AppResExtSetJobReceiptStateNS
{
    public class AppResExtSetJobReceiptState : MessageModel<AppResExtSetJobReceiptState>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
