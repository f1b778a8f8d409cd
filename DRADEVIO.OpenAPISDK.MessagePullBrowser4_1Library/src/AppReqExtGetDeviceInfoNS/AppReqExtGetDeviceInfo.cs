/*
 * Holds a request whose only content is the shared function version.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_1Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
