/*
 * A link button with ID, Name and an Entry string.
 */
namespace DRADEVIO.OpenAPISDK.MessagePull4_10Library.IF.Common.LinkButtonNS
{
    public class LinkButton
    {
        public string ID { get; set; }
        public string Name { get; set; }
        public string Entry { get; set; }
    }
}
