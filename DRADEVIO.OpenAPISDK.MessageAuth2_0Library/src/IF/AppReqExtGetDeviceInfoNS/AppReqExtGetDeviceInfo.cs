/*
 * Request model that carries only a function version and no other parameters.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
