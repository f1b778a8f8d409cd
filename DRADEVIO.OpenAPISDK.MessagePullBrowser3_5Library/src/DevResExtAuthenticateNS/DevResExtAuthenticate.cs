/*
 * The application's reply to an authentication request: the function version, a common Result, and
 * the user's ID and name.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.DevResExtAuthenticateNS
{
    public class DevResExtAuthenticate : MessageModel<DevResExtAuthenticate>, IResponse
    {
        public Common.FunctionVersionNS.FunctionVersion FunctionVersion { get; set; }
        public Common.ResultNS.Result Result { get; set; }
        public User User { get; set; }
    }

    public class User
    {
        public string ID { get; set; }
        public string Name { get; set; }
    }
}
