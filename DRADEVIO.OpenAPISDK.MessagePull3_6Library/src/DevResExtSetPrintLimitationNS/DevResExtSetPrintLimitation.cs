/*
 * Holds a response with no payload of its own beyond the function version and the shared Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_6Library.IF.DevResExtSetPrintLimitationNS
{
    public class DevResExtSetPrintLimitation : MessageModel<DevResExtSetPrintLimitation>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
    }
}
