/*
 * Request model for notifying the outcome of authentication. It bundles the registered
 * application, the device that authenticated, the authentication state, the user and track data
 * with shared message, user-information and free-parameter blocks. Most leaf values are strings.
 * Nested parts are separate classes that are null until they are assigned.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.AppReqExtNotifyAuthenticateNS
{
    public class AppReqExtNotifyAuthenticate : MessageModel<AppReqExtNotifyAuthenticate>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public AuthenticationDevice AuthenticationDevice { get; set; }
        /// <summary>
        /// A plain string; nothing in this class limits it to particular values.
        /// </summary>
        public string ConfirmConnectType { get; set; }
        public AuthenticationState AuthenticationState { get; set; }
        public User User { get; set; }
        public Track Track { get; set; }
        public Common.MessageNS.Message Message { get; set; }
        public Common.UserInformationNS.UserInformation UserInformation { get; set; }
        public Common.AnyParameterListNS.AnyParameterList AnyParameterList { get; set; }
    }

    public class ApplicationRegistration
    {
        public string ID { get; set; }
        public string No { get; set; }
    }

    /// <summary>
    /// Local to this namespace, and unlike Common.AuthenticationDeviceNS.AuthenticationDevice it
    /// has no Installed field, so the two types cannot be assigned to each other.
    /// </summary>
    public class AuthenticationDevice
    {
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNum { get; set; }
        public string FwVersion { get; set; }
    }

    /// <summary>
    /// TouchAndPrint sits under the state, so a sender that sets LoginType must create this nested
    /// object first.
    /// </summary>
    public class AuthenticationState
    {
        public string State { get; set; }
        public TouchAndPrint TouchAndPrint { get; set; }
    }

    public class TouchAndPrint
    {
        public string LoginType { get; set; }
    }

    /// <summary>
    /// User identity as the authenticating side reports it, including which server and server type
    /// handled it.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string ServerName { get; set; }
        public string AuthenticationServerType { get; set; }
    }
}
