/*
 * Pairs a Value string with ShowText; DevResExtStartJob carries one beside its result.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_13Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
        public string ShowText { get; set; }
    }
}
