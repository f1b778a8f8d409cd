/*
 * Models the reply to a set-print-limitation request, carrying only the function version and a
 * Common Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.DevResExtSetPrintLimitationNS
{
    public class DevResExtSetPrintLimitation : MessageModel<DevResExtSetPrintLimitation>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
