/*
 * A message value together with the text to show for it.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull1_0Library.IF.Common.MessageNS
{
    public class Message
    {
        public string Value { get; set; }
        public string ShowText { get; set; }
    }
}
