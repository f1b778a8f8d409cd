/*
 * Holds the session ID string that several request and response messages carry.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser3_5Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
