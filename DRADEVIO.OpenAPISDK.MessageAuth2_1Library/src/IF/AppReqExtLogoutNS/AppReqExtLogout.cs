/*
 * Request model carrying a function version and an operator AuthKey, the same field shape that the
 * login reply returns.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.AppReqExtLogoutNS
{
    public class AppReqExtLogout : MessageModel<AppReqExtLogout>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
    }

    public class OperatorInfo
    {
        public string AuthKey { get; set; }
    }
}
