/*
 * Models the authentication request, combining shared Common types for function version, session,
 * custom values and parameters with nested classes local to this namespace. Names such as User and
 * DeviceInformation recur in other request namespaces as separate types with different members.
 * Only this User holds Password, ServerName, External and ServerInfo.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevReqExtAuthenticateNS
{
    public class DevReqExtAuthenticate : MessageModel<DevReqExtAuthenticate>, IDevMessage
    {
        /// <summary>
        /// The Common prefix resolves against the enclosing IF namespace, so these properties point
        /// to the shared types under IF.Common rather than to the local classes below.
        /// </summary>
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.SessionNS.Session Session { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public string Langcode { get; set; }
        public Common.CustomValueNS.CustomValue CustomValue { get; set; }
        /// <summary>
        /// CustomValue and CustomAuthValue share one type, and only the property name tells the two
        /// apart.
        /// </summary>
        public Common.CustomValueNS.CustomValue CustomAuthValue { get; set; }
        public AuthenticationDevice AuthenticationDevice { get; set; }
        public string FileName { get; set; }
        public string theSignedForm { get; set; }
        public Common.AnyParameterListNS.AnyParameterList AnyParameterList { get; set; }
        public LoginInfo LoginInfo { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class AuthenticationDevice
    {
        public string Product { get; set; }
        public string Manufacturer { get; set; }
        public string SerialNum { get; set; }
        public string FwVersion { get; set; }
        public string CardType { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class LoginInfo
    {
        public string ID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string ServerName { get; set; }
        public string External { get; set; }
        public string ServerInfo { get; set; }
    }
}
