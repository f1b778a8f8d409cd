/*
 * Reply model for a print-limitation request; it carries only a function version and a result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.DevResExtSetPrintLimitationNS
{
    public class DevResExtSetPrintLimitation : MessageModel<DevResExtSetPrintLimitation>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
