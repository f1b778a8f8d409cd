/*
 * Answers a set-print-limitation request with only the inherited Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtSetPrintLimitationNS
{
    public class DevResExtSetPrintLimitation : ResultMessage<DevResExtSetPrintLimitation>
    {
    }
}
