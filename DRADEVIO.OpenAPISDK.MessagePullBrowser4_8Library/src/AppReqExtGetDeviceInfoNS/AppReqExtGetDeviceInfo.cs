/*
 * Models the get-device-info message, which carries nothing beyond its FunctionVersion.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
