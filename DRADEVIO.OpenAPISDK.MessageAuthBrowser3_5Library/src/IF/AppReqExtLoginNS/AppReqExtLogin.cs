/*
 * Request model whose own OperatorInfo holds a user name and password, plus a DeviceLock string.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_5Library.IF.AppReqExtLoginNS
{
    public class AppReqExtLogin : MessageModel<AppReqExtLogin>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
        public string DeviceLock { get; set; }
    }

    public class OperatorInfo
    {
        public string UserName { get; set; }
        /// <summary>
        /// The password is a plain string property, so it is written as element text like every
        /// other field.
        /// </summary>
        public string UserPassword { get; set; }
    }
}
