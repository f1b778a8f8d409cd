/*
 * Response model for authentication. It carries a Result, the resulting AuthenticationState, the
 * user and track, a message, user information and extra parameters. ParameterReset, State and
 * RegistrationScreen are strings left to the caller to interpret.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.DevResExtAuthenticateNS
{
    public class DevResExtAuthenticate : MessageModel<DevResExtAuthenticate>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public string ParameterReset { get; set; }
        public AuthenticationState AuthenticationState { get; set; }
        public User User { get; set; }
        public Track Track { get; set; }
        public Common.MessageNS.Message Message { get; set; }
        public Common.UserInformationNS.UserInformation UserInformation { get; set; }
        public Common.AnyParameterListNS.AnyParameterList AnyParameterList { get; set; }
    }

    /// <summary>
    /// Screen and TouchAndPrint are optional children, and a missing element leaves them null after
    /// deserialization.
    /// </summary>
    public class AuthenticationState
    {
        public string State { get; set; }
        public Screen Screen { get; set; }
        public TouchAndPrint TouchAndPrint { get; set; }
        public string RegistrationScreen { get; set; }
    }

    public class Screen
    {
        public string ID { get; set; }
    }

    public class TouchAndPrint
    {
        public string LoginType { get; set; }
    }

    public class Track
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    /// <summary>
    /// This User adds ServerName and AuthenticationServerType to the ID and Name found in the
    /// request-side User types.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string AuthenticationServerType { get; set; }
    }
}
