/*
 * Device information request whose only body element is the FunctionVersion.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_5Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
