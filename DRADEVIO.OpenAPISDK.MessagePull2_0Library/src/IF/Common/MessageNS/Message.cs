/*
 * Pairs a message Value with a ShowText string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull2_0Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
        public string ShowText { get; set; }
    }
}
