/*
 * Wraps one string Value as its only member.
 */
namespace DRADEVIO.OpenAPISDK.MessageAuthBrowser3_6Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
    }
}
