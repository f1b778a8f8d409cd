/*
 * Pairs a message Value with its ShowText, both plain strings.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull3_5Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
        public string ShowText { get; set; }
    }
}
