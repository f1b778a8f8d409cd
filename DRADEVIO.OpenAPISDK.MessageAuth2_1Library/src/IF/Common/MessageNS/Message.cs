/*
 * Wraps a single string value in its own object.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth2_1Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
