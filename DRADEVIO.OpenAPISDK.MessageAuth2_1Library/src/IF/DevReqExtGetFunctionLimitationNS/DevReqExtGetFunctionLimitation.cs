/*
 * Request model asking which functions a user may use on a device. It carries only the function
 * version, the application node, the device ID and the user ID.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevReqExtGetFunctionLimitationNS
{
    public class DevReqExtGetFunctionLimitation : MessageModel<DevReqExtGetFunctionLimitation>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
    }
}
