/*
 * Carries a session ID string; the connect response returns it, and several device requests and
 * reports carry it.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_8Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
