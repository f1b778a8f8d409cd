/*
 * Holds a request whose only content is the function version; it carries no other parameters.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_0Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
