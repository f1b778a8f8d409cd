/*
 * Holds an application request for device information; the function version is its only field.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppReqExtGetDeviceInfoNS
{
    public class AppReqExtGetDeviceInfo : MessageModel<AppReqExtGetDeviceInfo>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
    }
}
