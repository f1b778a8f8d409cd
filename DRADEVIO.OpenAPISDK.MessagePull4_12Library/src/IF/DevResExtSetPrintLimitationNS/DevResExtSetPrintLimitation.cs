/*
 * Set-print-limitation result carrying only the inherited function version and Result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.DevResExtSetPrintLimitationNS
{
    public class DevResExtSetPrintLimitation : ResultMessage<DevResExtSetPrintLimitation>
    {
    }
}
