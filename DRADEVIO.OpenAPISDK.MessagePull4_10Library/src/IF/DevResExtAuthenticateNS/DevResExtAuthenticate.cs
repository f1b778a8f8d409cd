/*
 * Carries the reply to a device authentication request, adding user, track, message, user
 * information, request info and a GUID string to the Result inherited from ResultMessage. Track
 * and User are local types holding an ID and a Name as text.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.DevResExtAuthenticateNS
{
    public class DevResExtAuthenticate : ResultMessage<DevResExtAuthenticate>
    {
        public User User { get; set; }
        public Track Track { get; set; }
        public Common.MessageNS.Message Message { get; set; }
        public Common.UserInformationNS.UserInformation UserInformation { get; set; }
        public string RequestInfo { get; set; }
        public string GUID { get; set; }
    }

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
