/*
 * Wraps a single string Value so that it serializes as a child element.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_0Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
