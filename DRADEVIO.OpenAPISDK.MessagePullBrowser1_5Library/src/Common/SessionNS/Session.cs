/*
 * Holds a session identifier as a single string, ID.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_5Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
