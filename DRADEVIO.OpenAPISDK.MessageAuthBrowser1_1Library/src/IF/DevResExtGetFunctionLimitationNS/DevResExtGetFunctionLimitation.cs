/*
 * Defines the function-limitation response, returning the Result, the user ID it applies to and
 * the shared FunctionLimitation. The User class here is local to this namespace.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.DevResExtGetFunctionLimitationNS
{
    public class DevResExtGetFunctionLimitation : MessageModel<DevResExtGetFunctionLimitation>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public Common.FunctionLimitationNS.FunctionLimitation FunctionLimitation { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
    }
}
