/*
 * Reply to a print-limitation request that carries the version and result blocks and nothing more.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.DevResExtSetPrintLimitationNS
{
    public class DevResExtSetPrintLimitation : MessageModel<DevResExtSetPrintLimitation>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
