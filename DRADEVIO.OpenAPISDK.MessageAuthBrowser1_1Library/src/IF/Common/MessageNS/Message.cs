/*
 * Wrapper holding a single text Value for one XML element.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser1_1Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
