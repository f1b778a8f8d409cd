/*
 * Models the AppReqExtGetDeviceInfo request, which carries only the shared function version part.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_0Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
