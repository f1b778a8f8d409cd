/*
 * Response type with only FunctionVersion and Result, the same shape as AppResExtStartJob and
 * AppResExtChangeScreen; only the class name and namespace differ.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppResExtSetJobReceiptStateNS
{
    public class AppResExtSetJobReceiptState : MessageModel<AppResExtSetJobReceiptState>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
