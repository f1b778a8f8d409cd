/*
 * Requests an account map for one user, naming the map type and, in FaxMapRequest, a phone number
 * and line number pair. A null FaxMapRequest is omitted from the serialized XML.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_5Library.IF.DevReqExtGetAccountMapNS
{
    public class DevReqExtGetAccountMap : MessageModel<DevReqExtGetAccountMap>
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public ApplicationRegistration ApplicationRegistration { get; set; }
        public DeviceInformation DeviceInformation { get; set; }
        public User User { get; set; }
        public Common.AccountMapTypeNS.AccountMapType AccountMapType { get; set; }
        public FaxMapRequest FaxMapRequest { get; set; }
    }

    public class ApplicationRegistration
    {
        public string Node { get; set; }
    }

    public class DeviceInformation
    {
        public string DeviceID { get; set; }
    }

    public class FaxMapRequest
    {
        public string PhoneNumber { get; set; }
        public string LineNumber { get; set; }
    }

    /// <summary>
    /// This User carries only an ID, unlike the authentication request's User, which carries only a
    /// Name.
    /// </summary>
    public class User
    {
        public string ID { get; set; }
    }
}
