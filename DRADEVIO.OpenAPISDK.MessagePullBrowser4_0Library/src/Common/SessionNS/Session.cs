/*
 * Holds a session identifier as a string, shared by several request messages.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_0Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
