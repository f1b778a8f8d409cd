/*
 * Device-information request whose only content is the version block; it has no parameters.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_5Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
