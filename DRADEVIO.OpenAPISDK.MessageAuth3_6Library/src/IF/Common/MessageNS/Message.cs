/*
 * Wraps one string, which is written as a Value child element.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuth3_6Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
