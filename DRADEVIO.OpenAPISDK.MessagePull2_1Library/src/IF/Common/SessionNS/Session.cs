/*
 * Wraps a single session ID string so that it nests as its own element.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_1Library.IF.Common.SessionNS
{
    public class Session
    {
        public string ID { get; set; }
    }
}
