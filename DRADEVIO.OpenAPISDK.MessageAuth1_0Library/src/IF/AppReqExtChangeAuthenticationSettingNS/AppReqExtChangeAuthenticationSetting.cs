/*
 * Message model for an application request that changes authentication settings. It carries the
 * function version, an operator AuthKey and four setting values, all kept as strings.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.AppReqExtChangeAuthenticationSettingNS
{
    public class AppReqExtChangeAuthenticationSetting : MessageModel<AppReqExtChangeAuthenticationSetting>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public OperatorInfo OperatorInfo { get; set; }
        public AuthenticationInformation AuthenticationInformation { get; set; }
    }

    public class AuthenticationInformation
    {
        public string AuthSetting { get; set; }
        public string PublicSetting { get; set; }
        public string BoxAdmin { get; set; }
        public string PublicInfo { get; set; }
    }

    /// <summary>
    /// This OperatorInfo belongs to this namespace only; the login request's OperatorInfo has
    /// different fields.
    /// </summary>
    public class OperatorInfo
    {
        public string AuthKey { get; set; }
    }
}
