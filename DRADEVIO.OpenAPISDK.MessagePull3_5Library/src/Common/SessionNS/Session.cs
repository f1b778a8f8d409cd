/*
 * Holds a session ID, shared by messages that reference Common.SessionNS.Session.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
