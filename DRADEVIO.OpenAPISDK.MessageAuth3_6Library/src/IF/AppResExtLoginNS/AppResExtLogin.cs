/*
 * Holds the reply to an application login: version, result and an OperatorInfo carrying the
 * AuthKey.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.AppResExtLoginNS
{
    public class AppResExtLogin : MessageModel<AppResExtLogin>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
    }

    /// <summary>
    /// Structurally the same as the AuthKey-only OperatorInfo in the logout and change-setting
    /// requests, though a distinct type.
    /// </summary>
    public class OperatorInfo
    {
        public string AuthKey { get; set; }
    }
}
