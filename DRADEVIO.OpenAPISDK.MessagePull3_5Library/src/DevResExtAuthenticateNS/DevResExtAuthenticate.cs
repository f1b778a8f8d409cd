/*
 * Models the response to an authentication request. The root derives from MessageModel over itself
 * and implements IDevResponse, combining a shared Result and Message with local User and Track
 * identities and shared UserInformation.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.DevResExtAuthenticateNS
{
    public class DevResExtAuthenticate : MessageModel<DevResExtAuthenticate>, IDevResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public Track Track { get; set; }
        public Common.MessageNS.Message Message { get; set; }
        public Common.UserInformationNS.UserInformation UserInformation { get; set; }
    }

    /// <summary>
    /// Track holds an ID and a Name, the same shape as User, but it is a separate type.
    /// </summary>
    public class Track
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
