/*
 * Models the application's device-info request, whose only content is the function version.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>, IMessage
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
