/*
 * Requests device information with no fields beyond the inherited FunctionVersion and file stream.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_12Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : FunctionMessage<AppReqExtGetDeviceInfo>
    {
    }
}
