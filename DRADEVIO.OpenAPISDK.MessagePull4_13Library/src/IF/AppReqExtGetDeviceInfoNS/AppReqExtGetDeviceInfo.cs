/*
 * Get-device-info request carrying only the inherited function version.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : FunctionMessage<AppReqExtGetDeviceInfo>
    {
    }
}
