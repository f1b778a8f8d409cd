/*
 * Holds only the session identifier, kept as a plain string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePullBrowser1_1Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
