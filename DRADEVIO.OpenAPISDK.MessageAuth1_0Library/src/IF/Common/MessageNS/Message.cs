/*
 * Wraps a single string Value so it serializes as a nested element.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth1_0Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
