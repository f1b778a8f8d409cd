/*
 * Set-print-limitation response with only the inherited function version and Result members.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.DevResExtSetPrintLimitationNS
{
    public class DevResExtSetPrintLimitation : ResultMessage<DevResExtSetPrintLimitation>
    {
    }
}
