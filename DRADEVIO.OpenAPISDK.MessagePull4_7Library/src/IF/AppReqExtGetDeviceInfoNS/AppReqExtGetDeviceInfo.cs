/*
 * Device-information request whose only content is the function version.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_7Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
