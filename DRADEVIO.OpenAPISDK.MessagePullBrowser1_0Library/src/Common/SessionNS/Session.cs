/*
 * Holds one session ID string; both request classes below reference this type for their Session.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_0Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
