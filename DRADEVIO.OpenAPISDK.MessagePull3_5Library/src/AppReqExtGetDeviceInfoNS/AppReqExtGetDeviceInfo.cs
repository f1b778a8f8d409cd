/*
 * Models the device-information request, which carries only the function version.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
