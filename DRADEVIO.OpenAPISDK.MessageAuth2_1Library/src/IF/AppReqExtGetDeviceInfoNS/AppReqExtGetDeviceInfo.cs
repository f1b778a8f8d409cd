/*
 * Request model whose only content is a function version.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
