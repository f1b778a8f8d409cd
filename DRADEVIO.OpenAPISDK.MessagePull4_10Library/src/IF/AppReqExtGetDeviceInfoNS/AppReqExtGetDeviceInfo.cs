/*
 * Get-device-info request with no members of its own beyond FunctionMessage.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : FunctionMessage<AppReqExtGetDeviceInfo>
    {
    }
}
