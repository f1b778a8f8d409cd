/*
 * Holds a single session ID string, carried by the authenticate and close-screen requests.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser4_9Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
