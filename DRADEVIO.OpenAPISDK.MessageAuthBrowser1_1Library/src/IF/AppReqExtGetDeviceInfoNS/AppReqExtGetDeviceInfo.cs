/*
 * Models a device-info request whose only content is the function version.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
