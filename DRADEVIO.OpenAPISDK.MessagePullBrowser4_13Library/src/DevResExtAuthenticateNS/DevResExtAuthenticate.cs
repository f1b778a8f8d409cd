/*
 * Holds a response carrying a function version, a result, the user's ID and name, request
 * information and a GUID string; every value stays a string and nothing is checked.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_13Library.IF.DevResExtAuthenticateNS
{
    public class DevResExtAuthenticate : MessageModel<DevResExtAuthenticate>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
        public string RequestInfo { get; set; }
        public string GUID { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
